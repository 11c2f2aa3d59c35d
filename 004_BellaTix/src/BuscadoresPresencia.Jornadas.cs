/*
 * Builds the configurations for several presence searches and computes the rows for one of them.
 * The corrected-punch search and the worker-by-profile searches are SQL views assigned to
 * VistaSQL, with search fields whose names match the view's column aliases. The worked-days search
 * is configured by BuscadorBasicoFichajesPeriodoSinContadores and gets its rows through the
 * BuscadorJornadas_RellenarDataTable callback. That callback goes CargarJornadasTabla →
 * CargarJornadas → LeerJornadas once per worker, then filters by day type and converts the list to
 * a DataTable. The session variant reuses the worker-by-profile configuration, swaps in a LEFT
 * JOIN view and appends a WHERE clause limited to the workers the session may consult.
 */
using BD;
using Newtonsoft.Json;
using BellaTix.Clases;
using PelveBex;
using PelveBex.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static BD.BDDataContext;
using static PelveBex.PGConfigBuscadorDataTablePresencia;
using System.Data.Linq;
using BellaTix.Properties;

namespace BellaTix
{
    public static partial class Buscadores
    {
        public partial class BuscadoresPresencia
        {
            #region Presencia

            /// <summary>
            /// Prepara el buscador de fichajes corregidos
            /// </summary>
            /// <returns></returns>
            public static PGConfigBuscador PREA_BuscadorFichajesCorregidos()
            {
                // Each search field name added below (Trabajador, IDPerfil, IDGrupo, IDSede,
                // Fecha, Alta) matches a column alias of the view assigned to VistaSQL, so
                // renaming one side means renaming the other.
                PGConfigBuscadorSQL configBuscador = new PGConfigBuscadorSQL();
                configBuscador.Titulo = BellaTix.Properties.Resources.Buscadores_BuscadorDeFichajesCorregidos;
                configBuscador.Descripcion = BellaTix.Properties.Resources.Buscadores_MuestraUnInformeConLosFichajesCorregidosIndica_Etc;

                //******** CAMPOS
                configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Trabajador", BellaTix.Properties.Resources.Clases_Trabajador, ""), BellaTix.Properties.Resources.Clases_IntroduzcaElNombreDelTrabajador));
                // The profile, group and site combos are built from the PREA_Perfil, PREA_Grupo
                // and PREA_Sede entity types with their ID and Nombre columns.
                configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDPerfil", BellaTix.Properties.Resources.Entidad_PerfilDePresencia, typeof(PREA_Perfil), "ID", "Nombre"), BellaTix.Properties.Resources.Buscadores_PerfilDePresenciaABuscar));
                configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDGrupo", BellaTix.Properties.Resources.Acciones_Apartado_Grupo, typeof(PREA_Grupo), "ID", "Nombre"), BellaTix.Properties.Resources.Buscadores_GrupoDePresenciaABuscar));
                configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDSede", BellaTix.Properties.Resources.Entidad_PerfilPresencia_Sede, typeof(PREA_Sede), "ID", "Nombre"), BellaTix.Properties.Resources.Buscadores_SedeALaQuePerteneceElTrabajador));
                // The field name "Fecha" is looked up again two lines down; if it changed,
                // FirstOrDefault would return null and setting Obligatorio would throw a
                // NullReferenceException.
                configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_RangoFecha("Fecha", "Fecha"), BellaTix.Properties.Resources.Buscadores_FechaDelFichaje));
                
                //El campo de fecha debe ser obligatorio para no buscar todos los fichajes
                configBuscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "Fecha").Obligatorio = true;

                // The Alta field corresponds to the alias given to p.Activo in the view.
                configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("Alta", BellaTix.Properties.Resources.Buscadores_Alta, true), BellaTix.Properties.Resources.Buscadores_SeleccionaSiSeBuscanTrabajadoresDeAltaODeBaja));
                
                //******** CAMPOS RESULTADO
                configBuscador.CamposResultado.Add(new PGCampoResultado("IDTrabajador", "IDTrabajador", false));
                // The ID columns are added with a third argument false and the name columns
                // without it; IDTrabajador is also the CampoID used for the personal information
                // access set further down.
                configBuscador.CamposResultado.Add(new PGCampoResultado("Trabajador", BellaTix.Properties.Resources.Clases_Trabajador));
                configBuscador.CamposResultado.Add(new PGCampoResultado("IDPerfil", "IDPerfil", false));
                configBuscador.CamposResultado.Add(new PGCampoResultado("Perfil", BellaTix.Properties.Resources.Entidad_PerfilDePresencia));
                configBuscador.CamposResultado.Add(new PGCampoResultado("IDGrupo", "IDGrupo", false));
                configBuscador.CamposResultado.Add(new PGCampoResultado("Grupo", "Grupo"));
                configBuscador.CamposResultado.Add(new PGCampoResultado("IDSede", "IDSede", false));
                configBuscador.CamposResultado.Add(new PGCampoResultado("Sede", BellaTix.Properties.Resources.Entidad_PerfilPresencia_Sede));
                configBuscador.CamposResultado.Add(new PGCampoResultado("Fecha", "Fecha"));
                configBuscador.CamposResultado.Add(new PGCampoResultado("Supervisor", BellaTix.Properties.Resources.Buscadores_TrabajadorSupervisor));

                configBuscador.BuscarAlIniciar = true;
                // Results are sorted by the Fecha column, ascending.
                configBuscador.CampoOrden = "Fecha";
                configBuscador.OrdenarAscendente = true;
                configBuscador.BusquedaPorCamposVisible = true;
                configBuscador.BuscarAlIniciar = true; 

                // Only manual punches (EsFichajeManual = 1) are listed. Because every join is an
                // inner join, a punch appears once per combination of the worker's profiles,
                // profile sites and groups, and workers lacking any of these assignments drop out.
                // Supervisor is 'Administrador' when IDTrabajadorSupervisor is null, otherwise
                // that person's full name from a subquery. Centro is selected but has no result
                // field.
                string v = @"
select 
	pf.ID as IDPerfil, 
	pf.Nombre as Perfil,
	s.ID AS IDSede,
    S.Nombre AS Sede,
	g.ID AS IDGrupo,
    g.Nombre AS Grupo,
	f.idTrabajador, 
	p.NombreCompleto AS Trabajador, 
	f.Fecha, 
	p.Activo as Alta,
	(CASE
        WHEN IDTrabajadorSupervisor IS NULL THEN 'Administrador'
        ELSE (SELECT NombreCompleto FROM PAC_Persona where ID = IDTrabajadorSupervisor)
    END) AS Supervisor,
	p.CentroId as Centro
FROM 
	PREA_Fichaje f
JOIN 
	PAC_Persona p ON p.ID = f.IDTrabajador 
JOIN 
	PREA_Perfil_Trabajador pft on pft.IDTrabajador = p.ID
JOIN 
	prea_perfil pf on pf.ID = pft.idPerfil
JOIN 
	PREA_Perfil_Sede pfs on pfs.IDPerfil = pf.ID 
JOIN 
	PREA_Sede s on s.ID = pfs.IDSede
JOIN
	PREA_Grupo_Trabajador gt ON GT.IDTrabajador = p.ID
JOIN
	PREA_Grupo g ON  g.ID = gt.IDGrupo 
WHERE EsFichajeManual = 1"; 
                // The assigned view has no trailing WHERE beyond the manual-punch condition, so
                // any extra conditions from the search fields must combine with it.
                configBuscador.VistaSQL = v;

                // Links result rows to the person table through the IDTrabajador column.
                configBuscador.InformacionPersonalizada = new PGConfigBuscador.AccesoInfoPersonalizada
                {
                    CampoID = "IDTrabajador",
                    Entidad = PGConfigBuscador.AccesoInfoPersonalizada.EntidadInfoPersonalizada.TablaPersona
                };
                
                configBuscador.BusquedaListaIntermedia = PGConfigBuscador.TipoBusquedaListaIntermedia.BuscarAlSeleccionar;
                return configBuscador;
            }

            //Cargar las jornadas
            private static List<DatosPresencia> LeerJornadas(BDDataContext dc, TRA_Trabajador trabajador, DateTime fIni, DateTime? fFin, bool insertarMarcaAhora, bool mostrarIncidencias)
            {
                // A missing end date defaults to today, so an open range runs from fIni up to the
                // current day.
                if (fFin == null)
                {
                    fFin = DateTime.Today;
                }

                DateTime fechaIniPeriodo = fIni;
                DateTime fechaFinPeriodo = (DateTime)fFin;

                List<DatosPresencia> resultado = new List<DatosPresencia>();
                // The worker's calendar days for the period are read and those without a
                // PREA_TipoJornada are discarded, so the Nombre read in the loop never meets a
                // null day type.
                List<PREA_DiasCalendario> ListaJornadas = trabajador.ListaJornadas(dc, fechaIniPeriodo, fechaFinPeriodo, true).Where(x => x.PREA_TipoJornada != null).ToList();
                foreach (PREA_DiasCalendario diaJornada in ListaJornadas)
                {
                    // One DatosPresencia per calendar day, each carrying the whole period bounds
                    // truncated to dates; a three-day range with three typed days yields three
                    // rows sharing the same FechaIniPeriodo and FechaFinPeriodo.
                    DatosPresencia datosPres = new DatosPresencia(trabajador, fechaIniPeriodo, fechaFinPeriodo);
                    datosPres.FechaIniPeriodo = fechaIniPeriodo.Date;
                    datosPres.FechaFinPeriodo = fechaFinPeriodo.Date;

                    datosPres.Fecha = diaJornada.Fecha;
                    datosPres.IDTipoJornada = diaJornada.IDTipoJornada.Value;
                    datosPres.TipoJornada = diaJornada.PREA_TipoJornada.Nombre;
                    resultado.Add(datosPres);
                }

                // The insertarMarcaAhora and mostrarIncidencias arguments play no part in building
                // this list.
                return resultado;
            }
            
            /// <summary>
            /// Turns the range field into daily start and end dates, gets the workers for that
            /// range and session from ListaTrabajadores, and concatenates each worker's rows from
            /// LeerJornadas. Both dates must be present, since .Value is read on them.
            /// </summary>
            private static List<DatosPresencia> CargarJornadas(BDDataContext dc, PGConfigBuscadorDataTablePresencia buscador, PGCampoBusqueda_RangoFecha campoRango, string nombreTabla)
            {
                List<DatosPresencia> lista = new List<DatosPresencia>();

                DateTime? fIni, fFin;
                DevolverFechasRango(campoRango, TipoInforme.Diario, out fIni, out fFin);


                //Interaccion con el usuario
                if (PGFContenedorCliente.IContenedorCliente != null)
                    PGFContenedorCliente.IContenedorCliente.ComenzarProgresoAccion(BellaTix.Properties.Resources.Buscadores_LeyendoFichajes);

                //Recorrer trabajador a trabajador
                List<TRA_Trabajador> listaTrabajadores = ListaTrabajadores(dc, buscador.Sesion, fIni.Value, fFin.Value, buscador);

                // The counter starts at 1 so the progress shown after each worker is already
                // counted: with 4 workers it reports 25, 50, 75 and 100; with 3 it reports 33, 66
                // and 100 through integer division. An empty worker list never enters the loop, so
                // the division by Count cannot hit zero.
                int cont = 1; //Para controlar el progreso en la interfaz
                foreach (TRA_Trabajador trabajador in listaTrabajadores)
                {
                    //Interaccion con el usuario
                    if (PGFContenedorCliente.IContenedorCliente != null)
                        PGFContenedorCliente.IContenedorCliente.ActualizarProgresoAccion((cont * 100) / listaTrabajadores.Count);


                    //Cargar datos del trabajador en el rango de fechas de 1 en 1
                    lista.AddRange(LeerJornadas(dc, trabajador, fIni.Value, fFin.Value, false, true));
                    // Incremented after the worker is read so the next progress value includes it.
                    cont++; //Para controlar el progreso en la interfaz
                }

                //Interaccion con el usuario
                if (PGFContenedorCliente.IContenedorCliente != null)
                    PGFContenedorCliente.IContenedorCliente.ComenzarProgresoAccion(BellaTix.Properties.Resources.Buscadores_ProcesandoInformacion);

                // Before returning, the progress message switches from reading punches to
                // processing information, leaving the caller to finish the work under that
                // message.
                return lista;


            }

            //Devuelve los fichajes como un datatable para poder ser mostrados en el buscador
            private static DataTable CargarJornadasTabla(PGConfigBuscadorDataTablePresencia buscador, PGCampoBusqueda_RangoFecha campoRango, string nombreTabla)
            {
                // The data context is disposed when the using block ends, so both the reading and
                // the conversion to DataTable happen inside it.
                using (BDDataContext dc = new BDDataContext())
                {
                    // nombreTabla is passed down but the returned list does not depend on it; it
                    // only names the DataTable built at the end.
                    List<DatosPresencia> lista = CargarJornadas(dc, buscador, campoRango, nombreTabla);

                    /*Anadir filtro TIPO DE JORNADA*/
                    List<DatosPresencia> resultado = new List<DatosPresencia>();
                    // Stays empty unless the IDTipoJornada field yields integer values, and an
                    // empty list means no day-type filter.
                    List<int> tiposJornada = new List<int>();
                    try
                    {
                        // If the field is absent (FirstOrDefault returns null) or its values
                        // cannot be cast to int, the exception is swallowed and the list stays
                        // empty, so every row is kept.
                        tiposJornada = (buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "IDTipoJornada").Valores).Cast<int>().ToList();
                    }
                    catch { }
                    if (tiposJornada.Count > 0)
                    {
                        //Hay filtro de tipo de jornada
                        foreach (DatosPresencia registry in lista)
                        {
                            // With selected types {2, 5}, a row whose IDTipoJornada is 5 fails the
                            // first comparison, matches the second and is added; the break keeps a
                            // row from being added twice when a type is repeated in the selection.
                            for (int i = 0; i < tiposJornada.Count; i++)
                            {
                                if (registry.IDTipoJornada == tiposJornada[i])
                                {
                                    resultado.Add(registry);
                                    break;
                                }
                            }
                        }
                    }
                    else
                        resultado = lista;

                    // The filtered list becomes a DataTable named after nombreTabla, which the
                    // callback sets to "FichajesDiarios".
                    return BDDataContext.LINQToDataTable<DatosPresencia>(nombreTabla, resultado);
                }
            }

            /// <summary>
            /// Buscador de jornadas trabajadas en un rango de fechas
            /// </summary>
            /// <returns></returns>
            public static PGConfigBuscador PREA_BuscadorJornadas()
            {
                // The base configuration receives the title, description, the name "TiposJornada",
                // the fill callback, the range field name "FechaEntrada" and the date format. The
                // callback looks the range field up by "FechaEntrada", so both names must agree.
                PGConfigBuscadorDataTablePresencia configBuscador = BuscadorBasicoFichajesPeriodoSinContadores(BellaTix.Properties.Resources.Buscadores_JornadasTrabajadas, BellaTix.Properties.Resources.Buscadores_VistaQueEnumeraElTipoDeJornadaAsociadoACadaDia,
                     "TiposJornada", BuscadorJornadas_RellenarDataTable, "FechaEntrada", PGFormatoFecha.AAAAMMDD);

                //Filtro de tipos de jornada
                configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipoJornada", Resources.FGestionRuedaTurnos_TipoDeJornada, typeof(BD.PREA_TipoJornada), "ID", "Nombre"), 
                    BellaTix.Properties.Resources.Buscadores_TipoDeJornadaQueTieneQueTenerValorParaQueElReg_Etc));
                
                // The IDTipoJornada combo added above is the field CargarJornadasTabla reads to
                // filter rows by day type.
                return configBuscador;
            }


            //Devuelve los resultados en un datatable
            public static DataTable BuscadorJornadas_RellenarDataTable(object sender, DataTable tabla)
            {
                // The incoming tabla is not used; a new table is built from scratch. sender must
                // be a PGConfigBuscadorDataTablePresencia, otherwise the as cast yields null and
                // reading CamposBusqueda throws.
                return CargarJornadasTabla(sender as PGConfigBuscadorDataTablePresencia, (PGCampoBusqueda_RangoFecha)(sender as PGConfigBuscadorDataTablePresencia).CamposBusqueda.FirstOrDefault(x => x.Campo == "FechaEntrada"), "FichajesDiarios");
            }


            /// <summary>
            /// Prepara el buscador para mostrar los trabajadores pertenecientes a un perfil o grupo determinado
            /// </summary>
            /// <returns></returns>
            public static PGConfigBuscador PREA_BuscadorTrabajadoresPerfil()
            {
                // Same pattern as the corrected-punch search, but the view lists workers rather
                // than punches.
                PGConfigBuscadorSQL configBuscador = new PGConfigBuscadorSQL();
                configBuscador.Titulo = BellaTix.Properties.Resources.Clases_BuscadorDeTrabajadoresPorPerfil;
                configBuscador.Descripcion = BellaTix.Properties.Resources.Clases_MuestraUnListadoConLosTrabajadoresQuePertenece_Etc;

                //******** CAMPOS
                configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Trabajador", BellaTix.Properties.Resources.Clases_Trabajador, ""), BellaTix.Properties.Resources.Clases_IntroduzcaElNombreDelTrabajador));
                // As in the other search, each field name matches an alias of the view below.
                configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDPerfil", BellaTix.Properties.Resources.Entidad_PerfilDePresencia, typeof(PREA_Perfil), "ID", "Nombre"), BellaTix.Properties.Resources.Clases_IndiqueElPerfilDePresenciaQueDebenTenerAsociad_Etc));
                configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDGrupo", BellaTix.Properties.Resources.Acciones_Apartado_Grupo, typeof(PREA_Grupo), "ID", "Nombre"), BellaTix.Properties.Resources.Clases_GrupoDePresenciaAlQuePerteneceElTrabajadorQueS_Etc));
                configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDSede", BellaTix.Properties.Resources.Entidad_PerfilPresencia_Sede, typeof(PREA_Sede), "ID", "Nombre"), BellaTix.Properties.Resources.Clases_SedeALaQuePerteneceElPerfilDelTrabajador));
                configBuscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("Alta", BellaTix.Properties.Resources.Buscadores_Alta, true), BellaTix.Properties.Resources.Buscadores_SeleccionaSiSeBuscanTrabajadoresDeAltaODeBaja));

                configBuscador.CamposResultado.Add(new PGCampoResultado("IDTrabajador", "IDTrabajador", false));
                configBuscador.CamposResultado.Add(new PGCampoResultado("Trabajador", BellaTix.Properties.Resources.Clases_Trabajador));
                configBuscador.CamposResultado.Add(new PGCampoResultado("IDPerfil", "IDPerfil", false));
                configBuscador.CamposResultado.Add(new PGCampoResultado("Perfil", BellaTix.Properties.Resources.Entidad_PerfilDePresencia));
                configBuscador.CamposResultado.Add(new PGCampoResultado("IDSede", "IDPerfil", false));
                configBuscador.CamposResultado.Add(new PGCampoResultado("Sede", BellaTix.Properties.Resources.Entidad_PerfilPresencia_Sede));
                configBuscador.CamposResultado.Add(new PGCampoResultado("IDGrupo", "IDGrupo", false));
                configBuscador.CamposResultado.Add(new PGCampoResultado("Grupo", BellaTix.Properties.Resources.Acciones_Apartado_Grupo));
                
                // Sorted by worker name, ascending.
                configBuscador.BuscarAlIniciar = true;
                configBuscador.CampoOrden = "Trabajador";
                configBuscador.OrdenarAscendente = true;
                configBuscador.BusquedaPorCamposVisible = true;

                // Inner joins keep only workers that have a profile, a profile site and a group,
                // with one row per combination of them. The view ends in a space and has no WHERE,
                // so a condition can be appended directly.
                string v = @"SELECT p.ID as IDTrabajador, p.NombreCompleto as Trabajador, perfil.ID as IDPerfil,  perfil.Nombre as Perfil, s.ID AS IDSede, s.Nombre as Sede, g.ID as IDGrupo, g.Nombre as Grupo, p.Activo as Alta FROM PAC_Persona p JOIN TRA_Trabajador t ON p.ID = t.IDPersona JOIN PREA_Perfil_Trabajador pt ON pt.IDTrabajador = T.IDPersona JOIN PREA_Perfil perfil ON perfil.ID = pt.IDPerfil JOIN  PREA_Perfil_Sede ps ON ps.IDPerfil = perfil.ID JOIN PREA_Sede s ON ps.IDSede = s.ID JOIN PREA_Grupo_Trabajador gt ON gt.IDTrabajador = t.IDPersona JOIN PREA_Grupo g ON g.ID = gt.IDGrupo ";

                configBuscador.VistaSQL = v;

                configBuscador.InformacionPersonalizada = new PGConfigBuscador.AccesoInfoPersonalizada
                {
                    CampoID = "IDTrabajador",
                    Entidad = PGConfigBuscador.AccesoInfoPersonalizada.EntidadInfoPersonalizada.TablaPersona
                };

                configBuscador.BusquedaListaIntermedia = PGConfigBuscador.TipoBusquedaListaIntermedia.BuscarAlSeleccionar;
                return configBuscador;
            }

            /// <summary>
            /// Prepara el buscador de trabajadores por perfil limitado a los trabajadores que puede consultar la sesion
            /// </summary>
            /// <param name="sesion"></param>
            /// <param name="incluirTrabajadoresSinPerfil"></param>
            /// <param name="dc"></param>
            /// <returns></returns>
            public static PGConfigBuscador PREA_BuscadorTrabajadoresPerfilSesion(PGSesion sesion, bool incluirTrabajadoresSinPerfil, BDDataContext dc)
            {
                // Reuses every field, result column and option of the base search; only the view
                // is replaced.
                PGConfigBuscador buscador = PREA_BuscadorTrabajadoresPerfil();
                // LEFT JOINs keep workers with no profile, site or group, with nulls in those
                // columns. The view ends in a space so the WHERE built below can be concatenated
                // straight onto it.
                string v = @"SELECT p.ID as IDTrabajador, p.NombreCompleto as Trabajador, perfil.ID as IDPerfil,  perfil.Nombre as Perfil, s.ID AS IDSede, s.Nombre as Sede, g.ID as IDGrupo, g.Nombre as Grupo, p.Activo as Alta 
FROM PAC_Persona p 
	JOIN TRA_Trabajador t ON p.ID = t.IDPersona 
	LEFT JOIN PREA_Perfil_Trabajador pt ON pt.IDTrabajador = T.IDPersona 
	LEFT JOIN PREA_Perfil perfil ON perfil.ID = pt.IDPerfil 
	LEFT JOIN  PREA_Perfil_Sede ps ON ps.IDPerfil = perfil.ID 
	LEFT JOIN PREA_Sede s ON ps.IDSede = s.ID 
	LEFT JOIN PREA_Grupo_Trabajador gt ON gt.IDTrabajador = t.IDPersona 
	LEFT JOIN PREA_Grupo g ON g.ID = gt.IDGrupo ";


                ((PGConfigBuscadorSQL)buscador).VistaSQL = v;

                // A null session falls back to the session of the client container.
                if (sesion == null)
                    sesion = PGFContenedorCliente.IContenedorCliente.Sesion;

                //Lista con los trabajadores que podemos consultar
                List<int> listaTrabajador = PermisosPresencia.ListaTrabajadoresPermisoPresencia(sesion).Distinct().ToList();

                //Si hay que anadir trabajadores sin perfil a la lista
                if (incluirTrabajadoresSinPerfil)
                    listaTrabajador.AddRange(dc.TRA_Trabajadors.Where(x => x.PREA_Perfil_Trabajador == null).Select(x => x.IDPersona));

                // Workers without a profile were already added above when
                // incluirTrabajadoresSinPerfil is set. If the combined list is empty, a WHERE
                // clause that matches no row is appended.
                if (listaTrabajador.Count > 0)
                {
                    // Builds a comma-separated ID list; the comma is skipped while the string is
                    // still empty. For IDs 4, 9 and 12 the appended clause is "WHERE p.ID IN
                    // (4,9,12)".
                    string listaTrabs = "";
                    string filtroTrabajador = "WHERE p.ID IN (";
                    foreach (int trab in listaTrabajador.Distinct())
                    {
                        if (!string.IsNullOrEmpty(listaTrabs))
                        {
                            listaTrabs += ',';
                        }
                        listaTrabs += trab;
                    }

                    filtroTrabajador += listaTrabs + ")";

                    (buscador as PGConfigBuscadorSQL).VistaSQL += filtroTrabajador;
                }
                else
                {
                    (buscador as PGConfigBuscadorSQL).VistaSQL += "WHERE 1 = 0";
                }

                // The returned configuration is the same object built by
                // PREA_BuscadorTrabajadoresPerfil, with its view replaced and filtered.
                return buscador;

            }

            #endregion
        }
    }
}
