/*
 * Builds the search-dialog configurations for zones, location profiles and resources, and computes
 * which resource types the resource searches may offer. Each builder creates a PGConfigBuscadorSQL
 * and fills in its SQL view, result columns, search fields, ID column and sort column. DeRecursos
 * starts from BuscadorBasicoRecursos and extends it. GetListaTiposRecurso filters the resource
 * types once per process and keeps the surviving IDs in _ListaTiposRecurso, with _ListaGenerada
 * marking them as computed. The resource-type combo boxes are filled from that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BD;
using PelveBex;
using System.Windows.Forms;
using static PelveBex.PGFContenedorCliente;
using BellaTix.Properties;
namespace BellaTix
{
    public static partial class Buscadores
    {

        /// <summary>
        /// Returns a zone search over PLA_Zona joined to its type and icon, sorted by zone name.
        /// Users can filter by a name string or pick a zone type from a combo box, which is filled
        /// by its own query on PLA_TipoZona.
        /// </summary>
        public static PGConfigBuscador DeZonas()
        {
            PGConfigBuscadorSQL configBuscador = new PGConfigBuscadorSQL();
            configBuscador.Titulo = Resources.Buscadores_BuscadorDeZonas;
            configBuscador.Descripcion = Resources.Buscadores_BusqueYSeleccioneLasZonasQueDeseaIncluirEnLaLi_Etc;
            configBuscador.VistaSQL = " SELECT I.Icono32 as 'Imagen', Z.ID, Z.IDTipoZona, Z.Nombre AS [Zona], TZ.Nombre AS [Tipo] FROM PLA_Zona Z LEFT JOIN PLA_TipoZona TZ ON (Z.IDTipoZona = TZ.ID)  LEFT JOIN PAC_Imagen I ON I.ID = TZ.IDImagen";
            configBuscador.CamposResultado.Add(new PGCampoResultado("ID", "ID", false));
            configBuscador.CamposResultado.Add(new PGCampoResultado("IDTipoZona", "IDTipoZona", false));
            configBuscador.CamposResultado.Add(new PGCampoResultado("Imagen", Resources.Buscadores_Imagen));
            configBuscador.CamposResultado.Add(new PGCampoResultado("Zona", Resources.Buscadores_Zona));
            configBuscador.CamposResultado.Add(new PGCampoResultado("Tipo", Resources.Buscadores_TipoDeZona));
            configBuscador.CampoID = "ID";
            configBuscador.CampoOrden = "Zona";
            PGCampoBusqueda campo = new PGCampoBusqueda_Cadena("Zona", Resources.Buscadores_Nombre);
            campo.TextoAyuda = Resources.Buscadores_NombreDeLaZona;
            configBuscador.CamposBusqueda.Add(campo);
            campo = new PGCampoBusqueda_ComboBox("IDTipoZona", Resources.Buscadores_TipoDeZona, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, "SELECT ID, Nombre FROM PLA_TipoZona", "ID", "Nombre");
            campo.TextoAyuda = Resources.Buscadores_SeleccioneLosTiposDeZonaPorLosQueDeseaFiltrar;
            configBuscador.CamposBusqueda.Add(campo);
            return configBuscador;
        }

        /// <summary>
        /// Returns a location-profile search over LOC_Perfil. The view excludes rows with
        /// EsIndividual = 1, so only shared profiles are listed, and users can filter by name and
        /// description.
        /// </summary>
        public static PGConfigBuscador DePerfilesDeLocalizacion()
        {
            PGConfigBuscadorSQL configBuscador = new PGConfigBuscadorSQL();
            configBuscador.Titulo = Resources.Buscadores_BuscadorDePerfilesDeLocalizacion;
            configBuscador.Descripcion = Resources.Buscadores_BusqueYSeleccioneUnPerfilDeLocalizacionParaAbr_Etc;
            configBuscador.VistaSQL = "SELECT ID, Nombre, Descripcion FROM LOC_Perfil WHERE EsIndividual = 0";
            configBuscador.CamposResultado.Add(new PGCampoResultado("ID", "ID,", false));
            configBuscador.CamposResultado.Add(new PGCampoResultado("Nombre", Resources.Buscadores_Nombre, true));
            configBuscador.CamposResultado.Add(new PGCampoResultado("Descripcion", Resources.GestorInfoPer_Descripcion, true)); 
            configBuscador.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Nombre", Resources.Buscadores_Nombre));
            // Last() is the field added on the previous line, so the help text goes to the field
            // that was just added.
            configBuscador.CamposBusqueda.Last().TextoAyuda = Resources.Buscadores_NombreDelPerfil;
            configBuscador.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Descripcion", Resources.GestorInfoPer_Descripcion));
            configBuscador.CamposBusqueda.Last().TextoAyuda = Resources.Buscadores_DescripcionDelPerfil;
            configBuscador.CampoID = "ID";
            configBuscador.CampoOrden = "Nombre"; 
            return configBuscador;
        }

        /// <summary>
        /// Returns the resource types that may be offered, reusing dc if given, or else opening a
        /// context of its own and disposing it in finally. The first successful call applies all
        /// filters and stores the resulting IDs. Later calls reload the table and keep only those
        /// stored IDs, so configuration or licence changes are not seen until the flags are reset.
        /// </summary>
        public static List<REC_TipoRecurso> GetListaTiposRecurso(BDDataContext dc)
        {
            List<REC_TipoRecurso> listaRes = new List<REC_TipoRecurso>();
            bool cerrarConexion = false;
            try
            {
                if (dc == null)
                {
                    dc = new BDDataContext();
                    cerrarConexion = true;
                }

                // The flag is set only at the end of the block, so an exception during the first
                // pass leaves it false and the next call recomputes.
                if (!_ListaGenerada)
                {
                    PGConfiguracionNucleo configuracion = PGConfiguracionNucleo.DeBD();

                    listaRes = dc.REC_TipoRecursos.ToList();

                    // This type ID is always removed before the other filters.
                    listaRes.RemoveAll(x => x.ID == -57);

                    // A null VersionTipoRecurso counts as 0. With Nuevos, types tagged with the
                    // old IP version are dropped; with Antiguos, the new ones are; any other
                    // setting keeps both.
                    if (configuracion.ConjuntoRecursosAUtilizar == PGConfiguracionNucleo.ConjuntoRecursos.Nuevos)
                    {
                        listaRes.RemoveAll(x => x.VersionTipoRecurso.GetValueOrDefault(0) == BellaTix.Clases.Recursos.VERSION_TIPO_RECURSO_IP_ANTIGUO);
                    }
                    else if (configuracion.ConjuntoRecursosAUtilizar == PGConfiguracionNucleo.ConjuntoRecursos.Antiguos)
                    {
                        listaRes.RemoveAll(x => x.VersionTipoRecurso.GetValueOrDefault(0) == BellaTix.Clases.Recursos.VERSION_TIPO_RECURSO_IP_NUEVO);
                    }

                    // Under this licence a type survives if it is not in the licensable list at
                    // all, or if it is associated with a licence tranche. Example: the types left
                    // are {1, 2, 3} and only 3 is licensable. Then 1 and 2 pass, and 3 passes only
                    // if some LimiteRecursos entry whose value is not TramoSinElementos lists it
                    // among its associated resources.
                    if (IContenedorCliente.Licencia.Licencia2019)
                    {
                        List<int> _listaRecursosLicenciados = new List<int>();
                        List<int> TiposRecursoNoLicenciables = listaRes.Select(x => x.ID).ToList();
                        TiposRecursoNoLicenciables.RemoveAll(x => BellaTix.Clases.Recursos.ListaTodosRecursosLicenciables.Contains(x));
                        _listaRecursosLicenciados.AddRange(TiposRecursoNoLicenciables);

                        foreach (KeyValuePair<int, int> kvp in IContenedorCliente.Licencia.LimiteRecursos)
                        {
                            if (kvp.Value != PGLicencia.TramoSinElementos)
                            {
                                _listaRecursosLicenciados.AddRange(BellaTix.Clases.Recursos.ValidacionRecurso.ListaRecursosLicenciadosAsociados(kvp.Key));
                            }
                        }
                        listaRes.RemoveAll(x => !_listaRecursosLicenciados.Contains(x.ID));
                    }
                    // The types of every existing REC_Recurso are added back, so a type already in
                    // use stays selectable even if the version or licence filters removed it.
                    // Distinct then merges the duplicates this creates.
                    listaRes.AddRange(dc.REC_Recursos.Select(x => x.REC_TipoRecurso));
                    listaRes = listaRes.Distinct().ToList();
                    // Only IDs are stored, not entities, so later calls can match them against
                    // rows from a different context.
                    _ListaTiposRecurso = listaRes.Select(x => x.ID).Distinct().ToList();
                    _ListaGenerada = true;
                }
                else
                {
                    listaRes = dc.REC_TipoRecursos.ToList();
                    listaRes.RemoveAll(x => !_ListaTiposRecurso.Contains(x.ID));
                }

                // This ID is removed on every call, on both paths, and after the IDs are stored,
                // so the stored list may still contain it.
                listaRes.RemoveAll(x => x.ID == -88);
               
            }
            catch (Exception)
            {
                // On any failure the whole unfiltered table is returned. ToList runs before
                // finally disposes an owned context.
                return dc.REC_TipoRecursos.ToList();
            }
            finally
            {
                if (cerrarConexion)
                    dc.Dispose();
            }
                

            return listaRes;
        }

        /// <summary>
        /// El buscador básico que toda la Solución debería de usar cuando se quiere mostrar los recursos.
        /// </summary>

        public static PGConfigBuscador BuscadorBasicoRecursos
        {
            // Each get builds a new instance, so callers such as DeRecursos can modify the result
            // without affecting other users. It sets no title, description or VistaSQL, so callers
            // must supply them.
            get
            {
                PGConfigBuscadorSQL configBuscador = new PGConfigBuscadorSQL();  
                configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("NSerie", Resources.Buscadores_NDeSerie, ""), Resources.Buscadores_NpmeroDeSerieDelRecurso));
                configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Descripcion", Resources.GestorInfoPer_Descripcion, ""), Resources.Buscadores_DescripcionDelRecurso));
                // The type combo box is filled from GetListaTiposRecurso(null), which opens and
                // disposes its own context, and is ordered by Referencia.
                configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipoRecurso", Resources.Buscadores_TipoDeRecurso, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, BDDataContext.LINQToDataTable("TipoRecurso", GetListaTiposRecurso(null).Select(x => new { ID = x.ID, Referencia = x.Referencia }).OrderBy(x => x.Referencia)), "ID", "Referencia"), Resources.Buscadores_SeleccioneLosTiposDeRecursosQueDeseaObtener));
                configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipoEstadoRecurso", Resources.Buscadores_Estado, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(REC_TipoEstadoRecurso), "ID", "Nombre"), Resources.Buscadores_SeleccioneElEstadoDeLosRecursosQueDeseaObtener));
                configBuscador.CampoID = "ID";
                configBuscador.CamposResultado.Add(new PGCampoResultado("ID", "ID", false));
                configBuscador.CamposResultado.Add(new PGCampoResultado("Imagen", Resources.Buscadores_Imagen));
                configBuscador.CamposResultado.Add(new PGCampoResultado("TipoRecurso", Resources.Buscadores_TipoDeRecurso));
                configBuscador.CamposResultado.Add(new PGCampoResultado("NSerie", Resources.Buscadores_NDeSerie));
                configBuscador.CamposResultado.Add(new PGCampoResultado("Descripcion", Resources.GestorInfoPer_Descripcion));
                configBuscador.CamposResultado.Add(new PGCampoResultado("EstadoRecurso", Resources.Buscadores_Estado));
                configBuscador.BusquedaPorCamposActiva = true;
                configBuscador.BusquedaPorCamposVisible = true;
                configBuscador.CampoOrden = "NSerie";
                return configBuscador;
            }
        }

        /// <summary>
        /// With an empty list no type filter is applied, and the generic type combo box from the
        /// basic search stays in place.
        /// </summary>
        public static PGConfigBuscador DeRecursos()
        {
            return DeRecursos(new List<int>());
        }

        public static PGConfigBuscador DeRecursos(int tipo)
        {
            return DeRecursos(new List<int>() { tipo });
        }

        /// <summary>
        /// Extends the basic resource search with an SQL view that joins state, type, icon,
        /// assigned person, zone and vehicle. It adds yes/no and text filters for person, vehicle
        /// and zone assignment, then narrows the result to listaTipos when that list is not empty.
        /// </summary>
        public static PGConfigBuscador DeRecursos(List<int> listaTipos)
        {
            PGConfigBuscadorSQL configBuscador = (PGConfigBuscadorSQL)BuscadorBasicoRecursos;
            configBuscador.Titulo = Resources.Buscadores_BuscadorDeRecursos;
            configBuscador.Descripcion = Resources.Buscadores_BusqueYSeleccioneLosRecursosQueDeseaIncluirEnL_Etc;
            // The join condition leaves out type -88, and the view has no WHERE clause of its own,
            // so the loop below can start one.
            configBuscador.VistaSQL = "SELECT r.ID, I.Icono32 AS Imagen, r.NSerie, r.Descripcion, r.Observaciones, p.NombreCompleto," +
                "        v.ID AS IDVehiculo, v.Matricula AS Vehiculo, \t\ttr.Referencia as TipoRecurso, tr.ID as IDTipoRecurso, te.Nombre as EstadoRecurso," +
                "        te.ID as IDTipoEstadoRecurso, r.IDPersona, tr.gestionable," +
                "        z.Nombre AS Zona, z.ID as IDZona " +
                "FROM REC_TipoEstadoRecurso te " +
                "INNER JOIN REC_Recurso r ON te.ID = r.IDTipoEstadoRecurso " +
                "INNER JOIN REC_TipoRecurso tr ON r.IDTipoRecurso = tr.ID AND r.IDTipoRecurso <> -88 " +
                "LEFT JOIN PAC_Imagen I ON tr.IDImagen = I.ID " +
                "LEFT OUTER JOIN PAC_Persona p ON r.IDPersona = p.ID " +
                "LEFT OUTER JOIN PLA_Zona z ON r.IDZona = z.ID " +
                "LEFT OUTER JOIN VIS_Vehiculo v ON r.IDVehiculo = v.ID ";
            // Uses the EsNull operator on IDPersona, so this yes/no field filters on whether a
            // person is set. The vehicle and zone flags below work the same way on IDVehiculo and
            // IDZona.
            configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("IDPersona", Resources.Buscadores_EstaAsignado, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.EsNull, true), Resources.Buscadores_IndiqueSiDeseaObtenerLosRecursosQueEstanYaAsig_Etc));
            configBuscador.CamposResultado.Add(new PGCampoResultado("IDPersona", "IDPersona", false));

            configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("NombreCompleto", Resources.Buscadores_AsignadoA), Resources.Buscadores_IntroduzcaElNombreDeLaPersonaQueTieneAsignadoE_Etc));

            configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("IDVehiculo", Resources.Buscadores_EstaAsignadoAVehiculo, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.EsNull, true), Resources.Buscadores_IndiqueSiDeseaObtenerLosRecursosQueYaEstanAsig_Etc));
            configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Vehiculo", Resources.Buscadores_AsignadoAlVehiculo), Resources.Buscadores_IntroduzcaLaMatriculaDelVehiculoQueTieneAsigna_Etc));

            configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("IDZona", Resources.Buscadores_EstaInstalado, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.EsNull, true), Resources.Buscadores_IndiqueSiDeseaObtenerLosRecursosQueEstanInstal_Etc));
            configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Zona", Resources.Buscadores_InstaladoEn), Resources.Buscadores_IntroduzcaElNombreDeLaZonaDondeEstanInstalados_Etc));

            #region visualización de resultados
            // The three inserts depend on their order. The basic columns are ID, Imagen,
            // TipoRecurso, NSerie, Descripcion, EstadoRecurso, followed by IDPersona. After the
            // inserts, Vehiculo is at 5, Zona at 6, NombreCompleto at 7, EstadoRecurso at 8 and
            // IDPersona at 9.
            configBuscador.CamposResultado.Insert(5, new PGCampoResultado("NombreCompleto", Resources.Buscadores_AsignadoA));
            configBuscador.CamposResultado.Insert(5, new PGCampoResultado("Vehiculo", Resources.Buscadores_AsignadoAlVehiculo));
            configBuscador.CamposResultado.Insert(6, new PGCampoResultado("Zona", Resources.Buscadores_InstaladoEn));
            #endregion


            // Links each result row to person information through its IDPersona column.
            configBuscador.InformacionPersonalizada = new PGConfigBuscadorSQL.AccesoInfoPersonalizada() { CampoID = "IDPersona", Entidad = PGConfigBuscadorSQL.AccesoInfoPersonalizada.EntidadInfoPersonalizada.Persona };

            if (listaTipos.Count > 0)
            {
                // With a single type every row shares it, so the type filter and the TipoRecurso
                // column are removed. First throws if the basic search did not contain them.
                if (listaTipos.Count == 1)
                {
                    configBuscador.CamposBusqueda.Remove(configBuscador.CamposBusqueda.First(x => x.Campo == "IDTipoRecurso"));
                    configBuscador.CamposResultado.Remove(configBuscador.CamposResultado.First(x => x.Campo == "TipoRecurso"));
                }
                else
                {
                    using (BDDataContext dc = new BDDataContext())
                    {
                        List<ParCombo> tipos = GetListaTiposRecurso(dc).Where(x => listaTipos.Contains(x.ID)).Select(x => new ParCombo(x.Referencia, x.ID)).OrderBy(x => x.Texto).ToList();

                        // The combo box shows only the requested types that GetListaTiposRecurso
                        // still allows, as Valor/Texto pairs sorted by text.
                        PGCampoBusqueda campoTipoRecurso = PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipoRecurso", Resources.Buscadores_TipoDeRecurso, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, BDDataContext.LINQToDataTable("tipos", tipos), "Valor", "Texto"), Resources.Buscadores_SeleccioneLosTiposDeRecursosQueDeseaObtener);
                        int elemActual = configBuscador.CamposBusqueda.IndexOf(configBuscador.CamposBusqueda.First(x => x.Campo == "IDTipoRecurso"));
                        // The new field is inserted at the old field's index, which shifts the old
                        // field to elemActual + 1, where RemoveAt drops it. The replacement keeps
                        // the original position in the field list.
                        configBuscador.CamposBusqueda.Insert(elemActual, campoTipoRecurso);
                        configBuscador.CamposBusqueda.RemoveAt(elemActual + 1);
                    }
                }

                // Builds a chain of OR conditions. For example, [3, 7] appends " WHERE
                // IDTipoRecurso = 3 OR IDTipoRecurso = 7" to the view.
                for (int i = 0; i < listaTipos.Count; i++)
                {
                    if (i == 0)
                        configBuscador.VistaSQL += " WHERE ";
                    else
                        configBuscador.VistaSQL += " OR ";

                    configBuscador.VistaSQL += string.Format("IDTipoRecurso = {0}", listaTipos[i]);
                }
            }

            return configBuscador;
        }
    }
}
