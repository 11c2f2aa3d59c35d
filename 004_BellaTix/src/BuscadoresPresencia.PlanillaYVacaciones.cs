/*
 * Builds the search-screen configurations for three attendance views: a daily roster with one
 * column per workday type, a SQL list of deferred hires, and a partial-vacation view. The two
 * DataTable-based searchers register a fill callback that expects the searcher itself as sender.
 * The callback reads its "Fecha" range field and hands off to a loader that opens its own data
 * context. The partial-vacation loader walks each matching worker and adds a row for every full
 * vacation day. When the attendance configuration enables vacation hours, it also adds a row for
 * every day with hourly vacation, reporting progress through IContenedorCliente when that
 * container is set.
 */
using BD;
using BellaTix.Clases;
using BellaTix.Properties;
using PelveBex;
using PelveBex.Clases;
using static PelveBex.PGFContenedorCliente;
using ProcesadorFichajesLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BellaTix
{

    public static partial class Buscadores
    {
        public partial class BuscadoresPresencia
        {
            /// <summary>
            /// Roster searcher: rows are keyed and ordered by date, and the result columns are
            /// built dynamically from the workday types stored in the database. Filling is deferred
            /// to BuscadorPlanillas_RellenarDataTable, and the worker link for custom info reads
            /// each row's IDTrabajador.
            /// </summary>
            public static PGConfigBuscador PREA_BuscadorPlanilla()
            {
                PGConfigBuscadorDataTablePresencia buscador = new PGConfigBuscadorDataTablePresencia();
                buscador.Titulo = Resources.Buscadores_BuscadorDeTrabajadoresPorTurnos;
                buscador.Descripcion = Resources.Buscadores_MuestraUnInformeConLosTrabajadoresQueHanTrabaj_Etc;
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_RangoFecha("Fecha", Resources.Buscadores_Fecha), Resources.Clases_SeleccioneElRangoDeFechasParaRealizarLaBpsqued_Etc));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Trabajador", Resources.Clases_Trabajador), Resources.BuscadorTrabajador_IntroduzcaElNombreDelTrabajadorOUnaParte));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDGrupoTrab", Resources.Buscadores_GrupoTrabajadores, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(TRA_GrupoTrabajador), "ID", "Nombre"), Resources.Buscadores_GrupoDeTrabajadoresAlQuePerteneceElTrabajador));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDPerfil", Resources.Entidad_PerfilDePresencia, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(PREA_Perfil), "ID", "Nombre"), Resources.Buscadores_PerfilDePresenciaConElQueRealizaraLaBpsqueda));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDGrupo", Resources.Acciones_Apartado_Grupo, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(PREA_Grupo), "ID", "Nombre"), Resources.Buscadores_GrupoDePresenciaConElQueRealizaraLaBpsqueda));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDSede", Resources.Entidad_PerfilPresencia_Sede, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(PREA_Sede), "ID", "Nombre"), Resources.Buscadores_SedeConLaQueRealizaraLaBpsqueda));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("PIN", Resources.BuscadorTrabajador_PIN), Resources.Buscadores_PINDelTrabajador));
                // The lookup depends on the "Fecha" key added above; if that key were renamed,
                // FirstOrDefault would return null and this assignment would throw. Making the
                // range mandatory keeps the fill callback from running without dates.
                buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "Fecha").Obligatorio = true;
                buscador.CamposResultado.Add(new PGCampoResultado("Fecha", Resources.Buscadores_Fecha));

                buscador.CamposResultado.Add(new PGCampoResultado("DiaSemana", Resources.Clases_DiaDeLaSemana));

                using (var dc = new BDDataContext())
                {
                    // Each workday type contributes a visible column named by its NombreDataTable,
                    // so the table produced by the fill callback must use those same column names
                    // for the values to appear.
                    foreach (var tipoJornada in DatosPresenciaTipoJornada.CrearListaTodosTiposJornada(dc))
                    {
                        var columna = new PGCampoResultado(tipoJornada.NombreDataTable, tipoJornada.Nombre);
                        columna.Mostrar = true;
                        buscador.CamposResultado.Add(columna);
                    }

                    buscador.CampoID = "Fecha";
                    buscador.CampoOrden = "Fecha";
                    buscador.OrdenarAscendente = true;
                    buscador.BusquedaPorCamposVisible = true;
                    buscador.BusquedaGlobalVisible = true;
                    // Converting an empty list gives a table with the DatosPresencia schema and no
                    // rows, which serves as the initial shape until the callback fills it.
                    buscador.Tabla = BDDataContext.LINQToDataTable("Planillas", new List<DatosPresencia>());
                    buscador.RellenarDataTable += new PGConfigBuscadorDataTableDelegate.Delegate_RellenarDataTable(BuscadorPlanillas_RellenarDataTable);
                    buscador.InformacionPersonalizada = new PGConfigBuscador.AccesoInfoPersonalizada()
                    {
                        CampoID = "IDTrabajador",
                        Entidad = PGConfigBuscador.AccesoInfoPersonalizada.EntidadInfoPersonalizada.Trabajador
                    };
                    buscador.BusquedaListaIntermedia = PGConfigBuscador.TipoBusquedaListaIntermedia.BusquedaCompleta;
                    return buscador;
                }
            }

            /// <summary>
            /// The sender must be a PGConfigBuscadorDataTablePresencia. With any other sender, the
            /// "as" cast yields null and reading CamposBusqueda throws. The range field is cast
            /// directly, so "Fecha" must be a PGCampoBusqueda_RangoFecha.
            /// </summary>
            public static DataTable BuscadorPlanillas_RellenarDataTable(object sender, DataTable tabla)
            {
                return CargarPlanillaTabla(
                    sender as PGConfigBuscadorDataTablePresencia,
                    (PGCampoBusqueda_RangoFecha)(sender as PGConfigBuscadorDataTablePresencia).CamposBusqueda.FirstOrDefault(x => x.Campo == "Fecha"),
                    TipoInforme.Diario, "FichajesPeriodo"
                );
            }

            /// <summary>
            /// SQL searcher over a fixed view that runs as soon as it opens. Its search fields
            /// filter on the view's aliases (Trabajador, Documento, IDPerfil, IDSede, Alta), so
            /// those names must stay in sync with the SELECT list.
            /// </summary>
            public static PGConfigBuscador PREA_BuscadorAltasDiferidas()
            {
                PGConfigBuscadorSQL buscador = new PGConfigBuscadorSQL();
                buscador.Titulo = Resources.Buscadores_AltasDiferidas;
                buscador.Descripcion = Resources.Buscadores_MuestraLasAltasDiferidasPendientesDeRealizarEn_Etc;
                // Codigo left-pads the person ID to eight digits, for example ID 123 becomes
                // '00000123'. The inner joins return one row per profile and site pair, so a
                // person with two sites appears twice, while persons without a profile or a site
                // are left out. Only persons flagged AltaDiferida = 1 in VIR_Persona qualify.
                buscador.VistaSQL = @"SELECT p.ID, p.nombreCompleto as Trabajador, p.Documento, right('00000000' + cast(p.id as nvarchar(50)),8) as Codigo, perfil.ID AS IDPerfil, perfil.Nombre AS Perfil, S.ID as IDSede, s.Nombre AS Sede, p.Activo as Alta
FROM pac_persona p 
  INNER JOIN PREA_Perfil_Trabajador pt ON pt.IDTrabajador = p.ID
  INNER JOIN PREA_Perfil perfil ON pt.IDPerfil = perfil.ID
  INNER JOIN PREA_Perfil_Sede ps ON ps.IDPerfil = perfil.ID
  INNER JOIN PREA_Sede s ON s.ID = ps.IDSede
WHERE p.ID in (
    SELECT vp.IDPersona FROM VIR_Persona vp WHERE vp.AltaDiferida = 1
)";
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Trabajador", "Trabajador"), "Nombre del trabajador a buscar"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Documento", "Documento"), "Documento de identificacion (NIF, pasaporte, ...) a buscar"));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDPerfil", Resources.Entidad_PerfilDePresencia, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(PREA_Perfil), "ID", "Nombre"), Resources.Buscadores_PerfilDePresenciaConElQueRealizaraLaBpsqueda));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDSede", Resources.Entidad_PerfilPresencia_Sede, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(PREA_Sede), "ID", "Nombre"), Resources.Buscadores_SedeConLaQueRealizaraLaBpsqueda));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("Alta", Resources.Buscadores_Alta, true), Resources.Buscadores_SeleccionaSiSeBuscanTrabajadoresDeAltaODeBaja));

                buscador.CamposResultado.Add(new PGCampoResultado("ID", "ID", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Trabajador", Resources.Clases_Trabajador));
                buscador.CamposResultado.Add(new PGCampoResultado("Documento", Resources.ControlDatosPersonales_Documento));
                buscador.CamposResultado.Add(new PGCampoResultado("Codigo", Resources.Buscadores_CodigoDeAlta));
                buscador.CamposResultado.Add(new PGCampoResultado("IDPerfil", "IDPerfil", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Perfil", Resources.Buscadores_Perfil));
                buscador.CamposResultado.Add(new PGCampoResultado("IDSede", "IDSede", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Sede", Resources.Entidad_PerfilPresencia_Sede));

                buscador.BuscarAlIniciar = true;

                buscador.CampoOrden = "Trabajador";
                buscador.OrdenarAscendente = true;
                buscador.BusquedaPorCamposActiva = true;
                // The custom-info link uses ID, which the view fills with the person's ID.
                buscador.InformacionPersonalizada = new PGConfigBuscador.AccesoInfoPersonalizada()
                {
                    CampoID = "ID",
                    Entidad = PGConfigBuscador.AccesoInfoPersonalizada.EntidadInfoPersonalizada.Trabajador
                };
                return buscador;
            }

            /// <summary>
            /// Collects partial-vacation rows for every worker matching the searcher over the
            /// selected range. DevolverFechasRango must return both dates, because inicio.Value and
            /// fin.Value throw when either is null. Each row is a DatosPresenciaVacacionesParciales
            /// built from the worker and the range, and the list keeps the order of workers and
            /// then days.
            /// </summary>
            private static List<DatosPresenciaVacacionesParciales> CargarJornadasVacaciones(BDDataContext dc, PGConfigBuscadorDataTablePresencia buscador, PGCampoBusqueda_RangoFecha campoRango, String nombreTabla)
            {
                List<DatosPresenciaVacacionesParciales> datosVacacionesParciales = new List<DatosPresenciaVacacionesParciales>();
                DateTime? inicio;
                DateTime? fin;
                DevolverFechasRango(campoRango, TipoInforme.Diario, out inicio, out fin);
                // Module 11000 supplies the attendance configuration. When it is missing or cannot
                // be read as ConfiguracionModuloPresencia, a new instance is created from its type
                // name instead.
                ConfiguracionModuloPresencia configuracion = dc.PGT_Modulos.FirstOrDefault(x => x.ID == 11000)?.LeerConfiguracion() as ConfiguracionModuloPresencia;
                if (configuracion == null)
                {
                    configuracion = PGObjetoSerializableXML.CrearInstancia("ConfiguracionModuloPresencia") as ConfiguracionModuloPresencia;
                }
                // Workers come from ListaTrabajadores, filtered by the session, the range and the
                // searcher's fields. An empty list simply yields an empty result.
                List<TRA_Trabajador> listaTrabajadores = ListaTrabajadores(dc, buscador.Sesion, inicio.Value, fin.Value, buscador);
                int porcentaje = 0;
                if (IContenedorCliente != null)
                {
                    IContenedorCliente.ComenzarProgresoAccion(Resources.Buscadores_LeyendoInformacion);
                }
                foreach (TRA_Trabajador trabajador in listaTrabajadores)
                {
                    if (IContenedorCliente != null)
                    {
                        // The percentage uses the count of workers already started, with integer
                        // division. For example, with 3 workers the reported values are 0, 33 and
                        // 66. The loop body only runs when the list is non-empty, so the division
                        // never sees a zero count.
                        IContenedorCliente.ActualizarProgresoAccion(porcentaje++ * 100 / listaTrabajadores.Count);
                    }
                    // Days whose workday type ID is -1 become rows with DiaCompleto set and no
                    // minute values.
                    foreach (PREA_DiasCalendario diaCalendarioSoloVacaciones in trabajador.ListaJornadas(dc, inicio.Value, fin.Value, true).Where(x => x.IDTipoJornada == -1))
                    {
                        DatosPresenciaVacacionesParciales datos = new DatosPresenciaVacacionesParciales(trabajador, inicio, fin);
                        datos.Fecha = diaCalendarioSoloVacaciones.Fecha;
                        datos.DiaCompleto = true;
                        datosVacacionesParciales.Add(datos);
                    }
                    // Hourly rows are added only when HorasVacaciones is enabled. In that case
                    // IDTipoHoraVacaciones and CalculoVacacionesParciales must both have values,
                    // or .Value throws.
                    if (configuracion.HorasVacaciones)
                    {
                        List<PeriodoTrabajado> periodosTrabajados_Original;
                        List<FichajeProcesado> fichajesProcesados_Original;
                        ProcesamientoFichajes.ProcesarFichajes(dc, trabajador, inicio.Value, fin, false, DateTime.Now, out periodosTrabajados_Original, out fichajesProcesados_Original);
                        // Each daily entry becomes a DiaCompleto = false row. Its minutes are
                        // stored as text through ToString, which gives the current culture's
                        // formatting.
                        foreach (ProcesamientoFichajes.HorasVacaciones info in ProcesamientoFichajes.InfoHorasVacacionesDiarias(trabajador, inicio.Value, fin.Value, configuracion.IDTipoHoraVacaciones.Value, configuracion.CalculoVacacionesParciales.Value))
                        {
                            DatosPresenciaVacacionesParciales datos = new DatosPresenciaVacacionesParciales(trabajador, inicio, fin);
                            datos.Fecha = info.Fecha;
                            datos.DiaCompleto = false;
                            datos.MinutosVacaciones = info.MinutosVacaciones.ToString();
                            datos.MinutosTeoricosDia = info.MinutosTeoricosDia.ToString();
                            datosVacacionesParciales.Add(datos);
                        }
                    }
                }
                // The reading progress is closed first, and a second "processing" progress is then
                // opened and left running. The conversion of the list into a table happens under
                // that second progress.
                if (IContenedorCliente != null)
                {
                    IContenedorCliente.FinalizarProgresoAccion();
                }
                if (IContenedorCliente != null)
                {
                    IContenedorCliente.ComenzarProgresoAccion(Resources.Buscadores_ProcesandoInformacion);
                }
                return datosVacacionesParciales;
            }

            /// <summary>
            /// Opens a data context that lives only while the rows are loaded and converted. The
            /// table takes its name from nombreTabla and its columns from the properties of
            /// DatosPresenciaVacacionesParciales.
            /// </summary>
            private static DataTable CargarVacParcialesTabla(PGConfigBuscadorDataTablePresencia buscador, PGCampoBusqueda_RangoFecha campoRango, String nombreTabla)
            {
                using (var dc = new BDDataContext())
                {
                    List<DatosPresenciaVacacionesParciales> info = CargarJornadasVacaciones(dc, buscador, campoRango, nombreTabla);

                    return BDDataContext.LINQToDataTable(nombreTabla, info);
                }
            }

            /// <summary>
            /// Partial-vacation searcher built on BuscadorBasicoPresencia with a date column in
            /// DD/MM/YYYY format and this file's fill callback.
            /// </summary>
            public static PGConfigBuscador PREA_BuscadorVacacionesParciales()
            {
                PGConfigBuscadorDataTablePresencia buscador = BuscadorBasicoPresencia(
                    Resources.Buscadores_JornadasTrabajadas,
                    Resources.Buscadores_VistaQueEnumeraElTipoDeJornadaAsociadoACadaDia,
                    "TiposJornada",
                    BuscadorVacacionesParciales_RellenarDataTable,
                    "Fecha", PGFormatoFecha.DD_MM_YYYY
                );
                // Titulo and Descripcion are assigned after the helper returns, so these literal
                // texts are the ones the searcher keeps.
                buscador.Titulo = "Vista de Vacaciones parciales";
                buscador.Descripcion = "Vista que muestra las vacaciones del trabajador incluyendo las obtenidas utilizando horas de vacacaciones (y no unicamente jornadas completas)";                
                // Result keys must match property names of DatosPresenciaVacacionesParciales,
                // since the table comes from LINQToDataTable over that type. The footers total the
                // vacation minutes and average the daily vacation share across the listed rows.
                buscador.CamposResultado.Add(new PGCampoResultado("Fecha", "Fecha", true));
                buscador.CamposResultado.Add(new PGCampoResultado("DiaCompleto", "DiaCompleto", false));
                buscador.CamposResultado.Add(new PGCampoResultado("MinutosTeoricosDia", "Teórico diario", true, PGCampoResultado.FormatoResultado.Real1, PGCampoResultado.AccionFooter.Ninguna));
                buscador.CamposResultado.Add(new PGCampoResultado("MinutosVacaciones", "Horas de vacaciones", true, PGCampoResultado.FormatoResultado.Real1, PGCampoResultado.AccionFooter.Total));
                buscador.CamposResultado.Add(new PGCampoResultado("Vacaciones", "Parte diaria de vacaciones", true, PGCampoResultado.FormatoResultado.DecimalCon2Decimales, PGCampoResultado.AccionFooter.Media));

                return buscador;
            }

            /// <summary>
            /// Same sender rule as the roster callback: the sender must be the presence searcher,
            /// and its "Fecha" field must be a date range. "FichajesDiarios" becomes the name of
            /// the returned DataTable.
            /// </summary>
            public static DataTable BuscadorVacacionesParciales_RellenarDataTable(object sender, DataTable tabla)
            {
                return CargarVacParcialesTabla(
                   sender as PGConfigBuscadorDataTablePresencia,
                    (PGCampoBusqueda_RangoFecha)(sender as PGConfigBuscadorDataTablePresencia).CamposBusqueda.FirstOrDefault(x => x.Campo == "Fecha"),
                    "FichajesDiarios"
                );
            }
        }
    }
}
