/*
 * Builds the finder configurations for the attendance screens and the callbacks that fill their
 * result tables. Private builders stack on each other: a base presence finder gets date, shift and
 * punch columns, then optional combo filters and one column per counter or shift type read from
 * the database. Counter lists and worker lists are each read through their own short-lived
 * BDDataContext. The public PREA_ methods adjust those base configurations. They pass a fill
 * delegate that receives the finder as sender and uses its search fields and session to build the
 * DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using BD;
using PelveBex;

namespace BellaTix
{
    public static partial class Buscadores
    {
        public partial class BuscadoresPresencia
        {
            /// <summary>
            /// Adds the per-day columns shared by the period-based punch finders (date, weekday,
            /// shift type, punches, theoretical schedule, period bounds) on top of the base
            /// presence finder. It leaves out the counter columns, which
            /// BuscadorBasicoFichajesPeriodo appends.
            /// </summary>
            static private PGConfigBuscadorDataTablePresencia BuscadorBasicoFichajesPeriodoSinContadores(string titulo, string descripcion, string nombreTabla, PGConfigBuscadorDataTableDelegate.Delegate_RellenarDataTable funcion, string nombreCampoFecha, PGFormatoFecha formatoFecha)
            {
                PGConfigBuscadorDataTablePresencia buscador = BuscadorBasicoPresencia(titulo, descripcion, nombreTabla, funcion, nombreCampoFecha, formatoFecha);

                buscador.CamposResultado.Add(new PGCampoResultado("Fecha", Properties.Resources.Buscadores_Fecha, true, PGCampoResultado.FormatoResultado.NDD));
                buscador.CamposResultado.Add(new PGCampoResultado("DiaSemana", Properties.Resources.Buscadores_DiaSemana));
                // Unlike the neighbouring columns, the shift type ID passes its own field name as
                // the caption and false as the third argument, while the shift name beside it
                // carries the readable caption.
                buscador.CamposResultado.Add(new PGCampoResultado("IDTipoJornada", "IDTipoJornada", false));
                buscador.CamposResultado.Add(new PGCampoResultado("TipoJornada", Properties.Resources.Clases_Jornada));
                buscador.CamposResultado.Add(new PGCampoResultado("Marcajes", Properties.Resources.Buscadores_Fichajes));
                buscador.CamposResultado.Add(new PGCampoResultado("HorarioTeorico", Properties.Resources.Buscadores_HorarioTeorico));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaIniPeriodo", Properties.Resources.Clases_InicioDelPeriodo, true, PGCampoResultado.FormatoResultado.NDD));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaFinPeriodo", Properties.Resources.Clases_FinDelPeriodo, true, PGCampoResultado.FormatoResultado.NDD));
                // Rows are ordered by the day column, so results read chronologically.
                buscador.CampoOrden = "Fecha";
                return buscador;
            }

            /// <summary>
            /// Extends the plain period finder with hour-type and counter filters, an incident info
            /// column, and one result column per counter from the database. The columns therefore
            /// depend on the counters defined when the finder is built.
            /// </summary>
            static private PGConfigBuscadorDataTablePresencia BuscadorBasicoFichajesPeriodo(string titulo, string descripcion, string nombreTabla, PGConfigBuscadorDataTableDelegate.Delegate_RellenarDataTable funcion, string nombreCampoFecha, PGFormatoFecha formatoFecha = PGFormatoFecha.Fecha)
            {
                PGConfigBuscadorDataTablePresencia buscador = BuscadorBasicoFichajesPeriodoSinContadores(titulo, descripcion, nombreTabla, funcion, nombreCampoFecha, formatoFecha);
                // Both combo filters bind to a database entity type, using "ID" as the stored
                // value and "Nombre" as the visible text, and match with equality.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipoHora", Properties.Resources.Buscadores_TipoDeHora, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(PREA_TipoHora), "ID", "Nombre"), Properties.Resources.Buscadores_TipoDeHoraQueTieneQueTenerValorParaQueElRegist_Etc));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDContador", Properties.Resources.Buscadores_Contador, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(PREA_Contador), "ID", "Nombre"), Properties.Resources.Buscadores_ContadorQueTieneQueTenerValorParaQueElRegistro_Etc));
                buscador.CamposResultado.Add(new PGCampoResultado("InformacionIncidencias", "InformacionIncidencias"));
                // The incident column is also named as CampoInfoExtra, so the same data serves as
                // a regular column and as the finder's extra info field.
                buscador.CampoInfoExtra = "InformacionIncidencias";
                // The context only lives while the counter list is read; returning inside the
                // using block still disposes it.
                using (BDDataContext contexto = new BDDataContext())
                {
                    List<Info_Contador> listaContadores = Info_Contador.CrearListaTodosTipos(contexto);

                    foreach (var item in listaContadores)
                    {
                        // Every counter gets a hidden numeric search field named like its
                        // DataTable column. The field stays available for filtering without
                        // appearing in the search panel.
                        PGCampoBusqueda_Numero campoBusqueda = new PGCampoBusqueda_Numero(item.NombreParaDataTable, item.Nombre) { Mostrar = false };
                        buscador.CamposBusqueda.Add(campoBusqueda);
                        if (item.Tipo == Info_Contador.TipoContador.Contador)
                        {
                            PGCampoResultado campoResultado;
                            // These fixed IDs are displayed as hours, and their footer sums
                            // hour:minute:second differences instead of plain values.
                            if (item.ID == -100006 || item.ID == -100005 || item.ID == -100015 || item.ID == -100001 || item.ID == -100002 || item.ID == -100000)
                            {
                                campoResultado = new PGCampoResultado(item.NombreParaDataTable, item.Nombre, true, PGCampoResultado.FormatoResultado.Horas, PGCampoResultado.AccionFooter.SumarDiferenciasDobles_HoraMinSeg);
                            }
                            else if (item.ID == -100014)
                            {
                                // This ID is shown as an integer with a summed footer, the same as
                                // the default branch below.
                                campoResultado = new PGCampoResultado(item.NombreParaDataTable, item.Nombre, true, PGCampoResultado.FormatoResultado.FIJO_0D, PGCampoResultado.AccionFooter.Sumar);
                            }
                            else if (item.ID == -100008 || item.ID == -100009 || item.ID == -100010)
                            {
                                // For these three IDs, the HorasVacaciones setting decides the
                                // format. When it is set, values show as decimal hours with a
                                // summed footer. Otherwise they show as integers and no footer
                                // action is passed, so no total is computed here.
                                if(LeerConfiguracion().HorasVacaciones)
                                {
                                    campoResultado = new PGCampoResultado(item.NombreParaDataTable, item.Nombre, true, PGCampoResultado.FormatoResultado.HorasDecimales, PGCampoResultado.AccionFooter.Sumar);
                                }
                                else
                                {
                                    campoResultado = new PGCampoResultado(item.NombreParaDataTable, item.Nombre, true,  PGCampoResultado.FormatoResultado.FIJO_0D);

                                }
                            }
                            else
                            {
                                campoResultado = new PGCampoResultado(item.NombreParaDataTable, item.Nombre, true, PGCampoResultado.FormatoResultado.FIJO_0D, PGCampoResultado.AccionFooter.Sumar);
                            }
                            campoResultado.Mostrar = true;
                            buscador.CamposResultado.Add(campoResultado);

                        }
                        else
                        {
                            // Any item that is not of type Contador becomes an hours column with a
                            // summed footer.
                            PGCampoResultado campoResultado = new PGCampoResultado(item.NombreParaDataTable, item.Nombre, true, PGCampoResultado.FormatoResultado.Horas, PGCampoResultado.AccionFooter.Sumar);
                            campoResultado.Mostrar = true;
                            buscador.CamposResultado.Add(campoResultado);

                        }

                        // Hour-type items also get a second, associated counter column and a
                        // hidden search field for it. The caption is the counter resource text,
                        // then "_", then the item name, so every hour type yields two visible
                        // columns.
                        if (item.Tipo == Info_Contador.TipoContador.TipoHora)
                        {
                            PGCampoResultado campoContador = new PGCampoResultado(item.NombreContadorAsociadoParaDataTable, Properties.Resources.Buscadores_Contador + "_" + item.Nombre, true, PGCampoResultado.FormatoResultado.FIJO_0D, PGCampoResultado.AccionFooter.Sumar);
                            campoContador.Mostrar = true;
                            buscador.CamposResultado.Add(campoContador);

                            campoBusqueda = new PGCampoBusqueda_Numero(item.NombreContadorAsociadoParaDataTable, Properties.Resources.Buscadores_Contador + "_" + item.Nombre) { Mostrar = false };
                            buscador.CamposBusqueda.Add(campoBusqueda);
                        }
                    }

                    return buscador;
                }
            }

            /// <summary>
            /// Builds a finder with a shift-type filter, period bounds and one column per shift
            /// type read from the database. Unlike the punch finders, its period columns are added
            /// without the date format argument.
            /// </summary>
            static private PGConfigBuscadorDataTablePresencia BuscadorBasicoTiposJornada(string titulo, string descripcion, string nombreTabla, PGConfigBuscadorDataTableDelegate.Delegate_RellenarDataTable funcion, string nombreCampoFecha, PGFormatoFecha formatoFecha)
            {
                PGConfigBuscadorDataTablePresencia buscador = BuscadorBasicoPresencia(titulo, descripcion, nombreTabla, funcion, nombreCampoFecha, formatoFecha);
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipoJornada", Properties.Resources.FGestionRuedaTurnos_TipoDeJornada, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(PREA_TipoJornada), "ID", "Nombre"), Properties.Resources.Buscadores_TipoDeJornadaQueTieneQueTenerValorParaQueElReg_Etc));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaIniPeriodo", Properties.Resources.Clases_InicioDelPeriodo));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaFinPeriodo", Properties.Resources.Clases_FinDelPeriodo));

                using (BDDataContext contexto = new BDDataContext())
                {
                    List<DatosPresenciaTipoJornada.TJornada> listaContadores = DatosPresenciaTipoJornada.CrearListaTodosTiposJornada(contexto);

                    foreach (var item in listaContadores)
                    {
                        PGCampoResultado campoResultado = new PGCampoResultado(item.NombreDataTable, item.Nombre);
                        campoResultado.Mostrar = true;
                        buscador.CamposResultado.Add(campoResultado);

                    }
                    return buscador;
                }
            }

            /// <summary>
            /// Loads the workers returned by ListaTrabajadores for the finder's session, using
            /// today as both start and end of the range. It wraps each worker in
            /// ClasePresenciaBasica and converts the list to a DataTable with the given name.
            /// </summary>
            static private DataTable CargarTrabajadores(PGConfigBuscadorDataTablePresencia buscador, string nombreTabla)
            {
                List<ClasePresenciaBasica> filas = new List<ClasePresenciaBasica>();
                using (BDDataContext contexto = new BDDataContext())
                {
                    foreach (TRA_Trabajador trabajador in ListaTrabajadores(contexto, buscador.Sesion, DateTime.Today, DateTime.Today, buscador))
                    {
                        filas.Add(new ClasePresenciaBasica(trabajador));
                    }
                    return BDDataContext.LINQToDataTable<ClasePresenciaBasica>(nombreTabla, filas);
                }
            }

            static public PGConfigBuscador PREA_BuscadorTrabajadores()
            {
                //Creamos el buscador
                PGConfigBuscadorDataTablePresencia buscador = BuscadorBasicoPresencia(Properties.Resources.Buscadores_BuscadorDeTrabajadores, Properties.Resources.Buscadores_BuscadorDeTrabajadoresQueUtilizanElControlDePr_Etc, "FichajesDiarios", new PGConfigBuscadorDataTableDelegate.Delegate_RellenarDataTable(BuscadorTrabajadores_RellenarDataTable), "FechaEntrada");
                // Removes the date search field bound to "FechaEntrada", so this finder offers no
                // date range. CargarTrabajadores always queries for today.
                buscador.CamposBusqueda.RemoveAll(x => x.Campo == "FechaEntrada");
                buscador.CampoOrden = "Trabajador";
                return buscador;
            }

            /// <summary>
            /// Ignores the incoming table and returns a fresh one from CargarTrabajadores under the
            /// same table name the finder was configured with.
            /// </summary>
            public static DataTable BuscadorTrabajadores_RellenarDataTable(object sender, DataTable tabla)
            {
                return CargarTrabajadores(sender as PGConfigBuscadorDataTablePresencia, "FichajesDiarios");
            }

            static public PGConfigBuscador PREA_BuscadorFichajesDiarios()
            {
                //Creamos el buscador
                PGConfigBuscadorDataTablePresencia buscador = BuscadorBasicoFichajesPeriodo(Properties.Resources.Buscadores_FichajesDiarios, Properties.Resources.Buscadores_VistaConLosFichajesDiarios, "FichajesDiarios", new PGConfigBuscadorDataTableDelegate.Delegate_RellenarDataTable(BuscadorFichajesDiarios_RellenarDataTable), "FechaEntrada");
                // Adds a shift-type filter, matching the one in BuscadorBasicoTiposJornada, on top
                // of the counter-based daily finder.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipoJornada", Properties.Resources.FGestionRuedaTurnos_TipoDeJornada, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(PREA_TipoJornada), "ID", "Nombre"), Properties.Resources.Buscadores_TipoDeJornadaQueTieneQueTenerValorParaQueElReg_Etc));
                // The daily view drops the period start and end columns added by
                // BuscadorBasicoFichajesPeriodoSinContadores, since each row is a single day.
                buscador.CamposResultado.RemoveAll(x => x.Campo == "FechaIniPeriodo");
                buscador.CamposResultado.RemoveAll(x => x.Campo == "FechaFinPeriodo");
                return buscador;
            }

            public static DataTable BuscadorFichajesDiarios_RellenarDataTable(object sender, DataTable tabla)
            {
                // The sender must be a PGConfigBuscadorDataTablePresencia; otherwise the second
                // cast yields null and the property access throws. If no "FechaEntrada" field
                // exists, or it is not a date range field, CargarFichajesTabla receives null for
                // the range.
                return CargarFichajesTabla(sender as PGConfigBuscadorDataTablePresencia, (sender as PGConfigBuscadorDataTablePresencia).CamposBusqueda.FirstOrDefault(x => x.Campo == "FechaEntrada") as PGCampoBusqueda_RangoFecha, TipoInforme.Diario, "FichajesDiarios");
            }

        }
    }
}
