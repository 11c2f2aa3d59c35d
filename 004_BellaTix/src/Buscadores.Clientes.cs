/*
 * Builds the search setups for clients: a SQL-backed client list with each client's latest
 * situation, a patient search whose rows are filled by code, and a history of client situations.
 * DeClientes and BuscadorHistoricoCliente each start from BuscadorBasicoClientes cast to
 * PGConfigBuscadorSQL, then adjust its SQL text, title, search fields and result columns.
 * DePacientesBrimevex instead wires RellenarDataTable to a handler that queries by document type
 * and number. When nothing matches and the licence enables the integration, the handler fetches
 * the person from ClienteWebServiceBRIMEVEX, stores a new person and client, and queries again.
 */
using System;
using System.Linq;
using BellaTix.Clases;
namespace BellaTix
{
    public static partial class Buscadores
    {
        public static PelveBex.PGConfigBuscador DeClientes
        {
            get
            {
                // The LEFT JOINs keep clients that have no situation row, situation type or image,
                // with nulls in those columns. Only the inner joins to document type and client
                // narrow the rows, so only persons that are clients are listed.
                string vistaSQL = @"SELECT p.id, I.Icono32 AS Imagen, p.NombreCompleto, td.ID as IDTipoDocumento, td.Texto as TipoDocumento, p.documento, sc.fecha,        tsc.ID as IDTipoSituacion, tsc.Nombre as Situacion, p.Activo Alta FROM PAC_TipoDocumento td JOIN PAC_Persona p ON p.IDTipoDocumento = td.ID JOIN CLI_Cliente c ON c.IDPersona = p.ID LEFT JOIN CLI_SituacionCliente sc ON sc.ID = dbo.buscarUltimaSituacionCliente(p.ID) LEFT JOIN CLI_TipoSituacionCliente tsc ON sc.idtipoSituacionCliente = tsc.ID LEFT JOIN PAC_Imagen I ON p.IDImagen = I.ID ";
                // The cast assumes BuscadorBasicoClientes yields a PGConfigBuscadorSQL; any other
                // type throws InvalidCastException here.
                var config = (PelveBex.PGConfigBuscadorSQL)BuscadorBasicoClientes;
                config.VistaSQL = vistaSQL;
                config.Titulo = Properties.Resources.ApartadoCliente_BuscadorClientesTitulo;
                config.Descripcion = Properties.Resources.ApartadoCliente_BuscadorClientesDescripcion;
                // The combo filters on IDTipoSituacion, the alias of the situation type ID in the
                // SQL above. It fills its choices from CLI_TipoSituacionCliente, using ID as the
                // value and Nombre as the text.
                config.CamposBusqueda.Add(
                    PelveBex.PGCampoBusqueda.InsertarDescripcion(
                        new PelveBex.PGCampoBusqueda_ComboBox("IDTipoSituacion", Properties.Resources.ApartadoCliente_SituacionActual, typeof(BD.CLI_TipoSituacionCliente), "ID", "Nombre"),
                    Properties.Resources.Entidad_Cliente_SeleccioneEstadoClientes)
                );
                // Situacion and Fecha come from the situation joins, so they stay empty for
                // clients without a situation.
                config.CamposResultado.Add(new PelveBex.PGCampoResultado("Situacion", Properties.Resources.ApartadoCliente_SituacionActual));
                config.CamposResultado.Add(new PelveBex.PGCampoResultado("Fecha", Properties.Resources.ApartadoCliente_FechaUltimaSituacion));
                // Inserting at index 0 puts the image column before every column the base setup
                // already has, while the two columns above go at the end.
                config.CamposResultado.Insert(0, new PelveBex.PGCampoResultado("Imagen", Properties.Resources.Buscadores_Imagen));
                config.InformacionPersonalizada = new PelveBex.PGConfigBuscador.AccesoInfoPersonalizada()
                {
                    CampoID = "ID",
                    Entidad = PelveBex.PGConfigBuscador.AccesoInfoPersonalizada.EntidadInfoPersonalizada.CLI_Cliente
                };
                return config;
            }
        }

        /// <summary>
        /// Builds a search without SQL text: its fields collect a document type and number, and
        /// BuscadorPacientesBrimevex_RellenarDataTable supplies the rows when the user searches.
        /// </summary>
        public static PGConfigBuscadorPacientesBRIMEVEX DePacientesBrimevex()
        {
            PGConfigBuscadorPacientesBRIMEVEX BrimevexSearcher = new PGConfigBuscadorPacientesBRIMEVEX();

            // PermitirMultiplesValores is false, so the combo holds at most one type, which the
            // handler reads as the first entry of Valores.
            var campoTipoDoc = new PelveBex.PGCampoBusqueda_ComboBox("IDTipoDocumento", Properties.Resources.ControlDatosPersonales_TipoDocumento, typeof(BD.VPAC_TipoDocumentoBRIMEVEXBuscable), "ID", "Texto") { PermitirMultiplesValores = false };

            //Elemento para filtrar por tipo documento.
            BrimevexSearcher.CamposBusqueda.Add(PelveBex.PGCampoBusqueda.InsertarDescripcion(campoTipoDoc, Properties.Resources.Entidad_Cliente_SeleccioneTipoDocumento));

            // Documento is the key the handler looks up to read the typed number; renaming it here
            // without changing the handler leaves the number empty.
            BrimevexSearcher.CamposBusqueda.Add(PelveBex.PGCampoBusqueda.InsertarDescripcion(new PelveBex.PGCampoBusqueda_Cadena("Documento", Properties.Resources.ControlDatosPersonales_Documento, string.Empty), Properties.Resources.Entidad_Cliente_IntroduzaDocumentoIdentificacion));

            //Elementos que se mostraran como columnas del buscador
            BrimevexSearcher.CampoID = "ID";
            // Result column names match the aliases in the handler's query. ID, IDTipoDocumento
            // and ClaveTipoDocumento are built with a third argument of false, unlike the other
            // columns.
            BrimevexSearcher.CamposResultado.Add(new PelveBex.PGCampoResultado("ID", "ID", false));
            BrimevexSearcher.CamposResultado.Add(new PelveBex.PGCampoResultado("Nombre", Properties.Resources.Buscadores_Nombre));
            BrimevexSearcher.CamposResultado.Add(new PelveBex.PGCampoResultado("Apellidos", Properties.Resources.Clases_Apellidos));
            BrimevexSearcher.CamposResultado.Add(new PelveBex.PGCampoResultado("IDTipoDocumento", "IDTipoDocumento", false));
            BrimevexSearcher.CamposResultado.Add(new PelveBex.PGCampoResultado("TipoDocumento", Properties.Resources.ControlDatosPersonales_TipoDocumento));
            BrimevexSearcher.CamposResultado.Add(new PelveBex.PGCampoResultado("Documento", Properties.Resources.ControlDatosPersonales_Documento));
            BrimevexSearcher.CamposResultado.Add(new PelveBex.PGCampoResultado("ClaveTipoDocumento", "ClaveTipoDocumento", false));
            BrimevexSearcher.CamposResultado.Add(new PelveBex.PGCampoResultado("FechaNacimiento", Properties.Resources.ControlDatosPersonales_FechaNacimiento));

            //Config
            BrimevexSearcher.BuscarAlIniciar = false;
            // Rows are sorted by Apellidos ascending, and with BuscarAlIniciar false no lookup
            // runs until the user asks for one.
            BrimevexSearcher.CampoOrden = "Apellidos";
            BrimevexSearcher.OrdenarAscendente = true;
            BrimevexSearcher.BusquedaGlobalVisible = false;

            //Tabla por defecto (necesario para que aparezca la opcion desde el buscador)
            BrimevexSearcher.Tabla = new System.Data.DataTable();

            //Evento para cuando se de click en "Buscar"
            BrimevexSearcher.RellenarDataTable += BuscadorPacientesBrimevex_RellenarDataTable;

            return BrimevexSearcher;
        }

        /// <summary>
        /// Runs when the search is launched. It reads the chosen type and number, queries existing
        /// clients, and may create a client from web service data before returning the rows.
        /// </summary>
        private static System.Data.DataTable BuscadorPacientesBrimevex_RellenarDataTable(object sender, System.Data.DataTable tabla)
        {
            // The sender is the configuration built in DePacientesBrimevex, whose search fields hold
            // the values the user typed.
            BellaTix.Clases.PGConfigBuscadorPacientesBRIMEVEX BrimevexSearcher = sender as BellaTix.Clases.PGConfigBuscadorPacientesBRIMEVEX;
            // Zero stays as the type when the combo is missing, has no value, or holds non-int
            // values, because the empty catch swallows those failures.
            int idTipoDocumento = 0;
            try
            {
                PelveBex.PGCampoBusqueda_ComboBox God = (PelveBex.PGCampoBusqueda_ComboBox)BrimevexSearcher.CamposBusqueda.FirstOrDefault(x => x.Campo == "IDTipoDocumento");
                // Cast<int> throws on the first element that is not an int, and with no values
                // FirstOrDefault gives 0. Example: Valores holding 3 gives idTipoDocumento 3.
                idTipoDocumento = (God.Valores.Cast<int>()).ToList().FirstOrDefault();
            }
            catch { }

            string documento = "";
            // A missing field or a null Valor throws inside the try, which leaves documento as the
            // empty string.
            try { documento = BrimevexSearcher.CamposBusqueda.FirstOrDefault(x => x.Campo == "Documento").Valor.ToString(); } catch { }

            BellaTix.Clases.PacienteBRIMEVEX pacienteWS = null;
            System.Data.DataTable nTable = new System.Data.DataTable();
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                // The {0} and {1} are not string.Format slots: DataContext.ExecuteQuery sends the
                // trailing arguments as SQL parameters, so the typed document is never spliced
                // into the SQL text.
                string queryPac = @"SELECT p.id as ID, p.Nombre as Nombre, p.Apellidos as Apellidos, td.ID as IDTipoDocumento, td.Texto as TipoDocumento, p.documento as Documento, td.ClaveBusqueda as ClaveTipoDocumento, p.FechaNacimiento as FechaNacimiento " +
                                        " FROM PAC_TipoDocumento td" +
                                        " JOIN PAC_Persona p ON p.IDTipoDocumento = td.ID" +
                                        " JOIN CLI_Cliente c ON c.IDPersona = p.ID" +
                                        " WHERE " +
                                        " IDTipoDocumento = {0} " +
                                        " AND Documento = {1}";

                var Pacientes = bd.ExecuteQuery<PacientesBrimevexVista>(queryPac, idTipoDocumento, documento).ToList();
                nTable = BD.BDDataContext.LINQToDataTable("Pacientes", Pacientes);

                // The web service is tried only when the local query finds nothing and the licence
                // from PGLicencia.DeBD(false) has IntegracionSISINEN set, so an existing client
                // never causes a remote lookup.
                if (nTable.Rows.Count == 0 && (PelveBex.PGLicencia.DeBD(false).IntegracionSISINEN))
                {
                    //Comprobaciones de seguridad
                    string claveTipoDocumento = bd.PAC_TipoDocumentos.FirstOrDefault(x => x.ID == idTipoDocumento)?.ClaveBusqueda;
                    // The ClaveBusqueda of the chosen type is what the web service receives. When
                    // the type ID matches no row, for example the default 0 with no type 0, the
                    // key is null, no call is made and pacienteWS stays null.
                    if(claveTipoDocumento != null)
                    {
                        pacienteWS = ClienteWebServiceBRIMEVEX.GetPatient(claveTipoDocumento ?? "", documento);
                    }
                    
                    // A null reply means nothing was found remotely, and the empty table from the
                    // first query is returned.
                    if(pacienteWS != null)
                    {
                        //Insertado del paciente nuevo
                        BD.PAC_Persona perso = new BD.PAC_Persona();
                        // Only Apellido1 is filled from LastName. The typed document and chosen
                        // type are stored so that the repeated query below matches the new row.
                        perso.Nombre = pacienteWS.FirstName;
                        perso.Apellido1 = pacienteWS.LastName;
                        perso.Documento = documento;
                        perso.IDTipoDocumento = idTipoDocumento;

                        //Convierto la fecha de nacimiento del WS en una fecha valida para el programa.
                        //Si falla, lo dejo como vacio. Tampoco es neceario
                        try
                        {
                            // DateTime.Parse reads the text with the current culture and throws on
                            // null or unrecognised text; the catch turns that into a null birth
                            // date.
                            perso.FechaNacimiento = DateTime.Parse(pacienteWS.BirthDate);
                        }catch(Exception)
                        {
                            perso.FechaNacimiento = null;
                        }
                       
                        // Attaching a new CLI_Cliente makes the person a client, which the query's
                        // JOIN on CLI_Cliente requires. SubmitChanges then writes both rows.
                        perso.CLI_Cliente = new BD.CLI_Cliente();
                        bd.PAC_Personas.InsertOnSubmit(perso);
                        bd.SubmitChanges();

                        //Llamo de nuevo al query para traer al paciente nuevo.
                        Pacientes = bd.ExecuteQuery<PacientesBrimevexVista>(queryPac, idTipoDocumento, documento).ToList();
                        nTable = BD.BDDataContext.LINQToDataTable("Pacientes", Pacientes);
                    }
                    
                }
            }
            // Returns the rows from the last query that ran; a failed insert surfaces as an
            // exception from SubmitChanges, not as an empty table.
            return nTable;
        }
        
        /// <summary>
        /// Builds a history of client situations: for one client when cliente is given, for all
        /// clients when it is null, sorted newest first.
        /// </summary>
        public static PelveBex.PGConfigBuscador BuscadorHistoricoCliente(BD.CLI_Cliente cliente)
        {
            PelveBex.PGConfigBuscadorSQL config = (PelveBex.PGConfigBuscadorSQL)BuscadorBasicoClientes;

            config.Descripcion = Properties.Resources.ApartadoCliente_HistoricoSituacionesDescripcion;

            if (cliente != null)
            {
                // The WHERE text is appended to QueryHistoricoSituaciones, so that query must end
                // where a WHERE clause can follow. The client's IDPersona is the value compared
                // with sc.idCliente.
                config.VistaSQL = string.Format("{0} WHERE sc.idCliente = {1}", QueryHistoricoSituaciones, cliente.IDPersona);//vistaSQL de config
                config.Titulo = Properties.Resources.ApartadoCliente_HistoricoSituaciones + ": " + cliente.PAC_Persona.NombreCompleto;//Titulo de config
                // With one client fixed, the name and document filters and columns are dropped. If
                // the base setup lacks one of them, Find returns null and Remove leaves the list
                // unchanged.
                config.CamposBusqueda.Remove(config.CamposBusqueda.Find(x => x.Campo == "NombreCompleto"));
                config.CamposBusqueda.Remove(config.CamposBusqueda.Find(x => x.Campo == "IDTipoDocumento"));
                config.CamposBusqueda.Remove(config.CamposBusqueda.Find(x => x.Campo == "Documento"));
                config.CamposResultado.Remove(config.CamposResultado.Find(x => x.Campo == "NombreCompleto"));
                config.CamposResultado.Remove(config.CamposResultado.Find(x => x.Campo == "TipoDocumento"));
                config.CamposResultado.Remove(config.CamposResultado.Find(x => x.Campo == "Documento"));
                // CampoID points at IDCliente here, unlike DeClientes, which uses ID.
                config.InformacionPersonalizada = new PelveBex.PGConfigBuscador.AccesoInfoPersonalizada()
                {
                    CampoID = "IDCliente",
                    Entidad = PelveBex.PGConfigBuscador.AccesoInfoPersonalizada.EntidadInfoPersonalizada.CLI_Cliente
                };
            }
            else
            {
                // Without a client the whole history is listed, and the name and document fields
                // stay available.
                config.VistaSQL = QueryHistoricoSituaciones;
                config.Titulo = Properties.Resources.ApartadoCliente_HistoricoSituacion;
            }
            
            
            config.CamposBusqueda.Add(PelveBex.PGCampoBusqueda.InsertarDescripcion(new PelveBex.PGCampoBusqueda_ComboBox("IDTipoSituacion", Properties.Resources.ApartadoCliente_SituacionActual, typeof(BD.CLI_TipoSituacionCliente), "ID", "Nombre"), Properties.Resources.Entidad_Cliente_SeleccioneSituacionCliente));
            config.CamposBusqueda.Add(PelveBex.PGCampoBusqueda.InsertarDescripcion(new PelveBex.PGCampoBusqueda_RangoFecha("Fecha", Properties.Resources.Buscadores_Fecha), Properties.Resources.Entidad_Cliente_SeleccioneRangoFechasSituacion));

            // Index 1 places Fecha right after the first column taken from the base setup; the
            // remaining three columns go at the end.
            config.CamposResultado.Insert(1, new PelveBex.PGCampoResultado("Fecha", Properties.Resources.Buscadores_Fecha));
            config.CamposResultado.Add(new PelveBex.PGCampoResultado("situacion", Properties.Resources.ApartadoCliente_Situacion));
            config.CamposResultado.Add(new PelveBex.PGCampoResultado("motivo", Properties.Resources.ApartadoCliente_Motivo));
            config.CamposResultado.Add(new PelveBex.PGCampoResultado("Observaciones", Properties.Resources.ControlDatosPersonales_Observaciones));

            // Descending order on Fecha shows the most recent situation first.
            config.CampoOrden = "Fecha";
            config.OrdenarAscendente = false;

            return config;
        }

        /// <summary>
        /// Maps null and true to null and keeps false: ValorNuloSiTrue(true) gives null, and
        /// ValorNuloSiTrue(false) gives false.
        /// </summary>
        private static bool? ValorNuloSiTrue(bool? b)
        {
            if (!b.HasValue || b.Value == true) { return null; }

            else { return false; }
        }
    }
}
