/*
 * Loads presence records for every worker in a date range and turns them into a DataTable with one
 * text column per hour type, plus a second column for each counter's associated value.
 * CargarFichajesTabla opens the data context and calls CargarFichajes, which gathers and sorts the
 * records. It then narrows them in two passes, first by numeric search fields compared against
 * hour or counter values, then by the selected hour types, counters and day types. Each stage
 * reports progress only when PGFContenedorCliente.IContenedorCliente is set. HayQueLeerCampo
 * answers whether a field is shown among a searcher's result or search fields.
 */
using BD;
using BellaTix;
using PelveBex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BellaTix {
    public static partial class Buscadores {
        public partial class BuscadoresPresencia {
            /// <summary>
            /// Reads the records of each listed worker between the range dates and returns them all
            /// in one list ordered by FechaIniPeriodo. Records of different workers are interleaved
            /// by date, not grouped by worker.
            /// </summary>
            private static List<DatosPresencia> CargarFichajes(BDDataContext dc, PGConfigBuscadorDataTablePresencia buscador, PGCampoBusqueda_RangoFecha campoRango, TipoInforme tipo, string nombreTabla) {
                List<DatosPresencia> res = new List<DatosPresencia>();
                DateTime? FechaDesdeParaLeer, FechaHastaParaLeer;
                // Both dates are read with .Value below, so DevolverFechasRango must set them, or
                // those reads throw.
                DevolverFechasRango(campoRango, tipo, out FechaDesdeParaLeer, out FechaHastaParaLeer);
                if (PGFContenedorCliente.IContenedorCliente != null) {
                    PGFContenedorCliente.IContenedorCliente.ComenzarProgresoAccion(Properties.Resources.Buscadores_LeyendoFichajes);
                }

                List<TRA_Trabajador> trabajadores = ListaTrabajadores(dc, buscador.Sesion, FechaDesdeParaLeer.Value, FechaHastaParaLeer.Value, buscador);

                // The centre filter applies only in multi-centre setups; an empty "Centro"
                // selection keeps every worker.
                if (PGConfiguracionNucleo.DeBD().EsMulticentro) {
                    List<object> centrosSeleccionados = buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "Centro").Valores;
                    if (centrosSeleccionados.Count > 0) {
                        trabajadores = trabajadores.Where(x => centrosSeleccionados.Contains(x.CentroId)).ToList();
                    }
                }

                int contador = 1;
                foreach (TRA_Trabajador tra in trabajadores) {
                    // Each worker is looked up again by IDPersona through this context before its
                    // presence is read.
                    TRA_Trabajador htrabajador = dc.TRA_Trabajadors.FirstOrDefault(x => x.IDPersona == tra.IDPersona);
                    if (PGFContenedorCliente.IContenedorCliente != null) {
                        // Integer percentage, e.g. worker 3 of 12 gives 300/12 = 25.
                        PGFContenedorCliente.IContenedorCliente.ActualizarProgresoAccion((contador * 100) / trabajadores.Count, Properties.Resources.Buscadores_LeyendoFichajes + $" ({contador}/{trabajadores.Count})");
                    }

                    res.AddRange(LeerPresencia(dc, buscador, tipo, htrabajador, FechaDesdeParaLeer.Value, FechaHastaParaLeer.Value, false, true));
                    contador++;
                }

                if (PGFContenedorCliente.IContenedorCliente != null) {
                    PGFContenedorCliente.IContenedorCliente.ComenzarProgresoAccion(Properties.Resources.Buscadores_ProcesandoInformacion);
                }

                // The list comes back sorted across workers, so later code cannot assume one
                // worker's records are consecutive.
                return res.OrderBy(x => x.FechaIniPeriodo).ToList();
            }
            /// <summary>
            /// Owns the BDDataContext for the whole build, so every lookup made by the filters runs
            /// inside this using block.
            /// </summary>
            private static DataTable CargarFichajesTabla(PGConfigBuscadorDataTablePresencia buscador, PGCampoBusqueda_RangoFecha campoRango, TipoInforme tipo, string nombreTabla) {
                using (BDDataContext dc = new BDDataContext()) {
                    List<DatosPresencia> tabla = CargarFichajes(dc, buscador, campoRango, tipo, nombreTabla);

                    // Al final, si hay algún campo de cálculo, hay que filtrar...
                    List<DatosPresencia> nueva = new List<DatosPresencia>();

                    // Column layout comes from the first record's ListaTH; with no records the
                    // full list is read from the database, so an empty report still gets every
                    // hour-type column.
                    List<Info_Contador> TiposHorasTodos;
                    if (tabla.Count == 0)
                        TiposHorasTodos = Info_Contador.CrearListaTodosTipos(dc);
                    else TiposHorasTodos = tabla.First().ListaTH;

                    int ultimoIDTrabajador = -1;
                    TRA_Trabajador trabajador = null;

                    int contador = 1;

                    if (PGFContenedorCliente.IContenedorCliente != null) {
                        PGFContenedorCliente.IContenedorCliente.ComenzarProgresoAccion("Procesando datos (1/5)");
                    }

                    // newBuscador exists only as the reference set of basic fields; any search
                    // field it already has is skipped below, so only the extra numeric fields
                    // filter records.
                    PGConfigBuscador newBuscador = BuscadorBasicoPresencia(buscador.Titulo, "", "", BuscadorFichajesDiarios_RellenarDataTable, null, PGFormatoFecha.dd_MM_yyyy);

                    foreach (PGCampoBusqueda cb in buscador.CamposBusqueda) {
                        if (PGFContenedorCliente.IContenedorCliente != null) {
                            PGFContenedorCliente.IContenedorCliente.ActualizarProgresoAccion((contador++ * 100) / buscador.CamposBusqueda.Count);
                        }

                        if (!newBuscador.CamposBusqueda.Any(x => x.Campo == cb.Campo)) {
                            // Each numeric field filters the current tabla and replaces it, so
                            // several fields combine as AND.
                            if (cb is PGCampoBusqueda_Numero) {
                                int value = 0;
                                try {
                                    // If the value does not parse as an int, nueva becomes a copy
                                    // of tabla and this field filters nothing.
                                    value = int.Parse(cb.Valor.ToString());
                                } catch { nueva = tabla.ToList(); continue; }

                                nueva.Clear();
                                foreach (DatosPresencia dp in tabla) {
                                    // The worker is reloaded whenever the record's IDTrabajador
                                    // differs from ultimoIDTrabajador.
                                    if (dp.IDTrabajador != ultimoIDTrabajador) {
                                        trabajador = dc.TRA_Trabajadors.FirstOrDefault(x => x.IDPersona == dp.IDTrabajador);
                                    }

                                    // Como recorro campo a campo, solo me la quedo si la otra condicion cumple todo tmb...
                                    Info_Contador hh = dp.ListaTH.FirstOrDefault(x => (x.NombreParaDataTable == cb.Campo));
                                    // The compared value is the entry whose column name equals the
                                    // field; failing that, a counter whose associated column has
                                    // that name supplies ValorContadorAsociado. A record with
                                    // neither is dropped.
                                    decimal tiempoBuscado;
                                    if (hh != null) { tiempoBuscado = hh.Valor; } else {
                                        hh = dp.ListaTH.FirstOrDefault(x => x.Tipo == Info_Contador.TipoContador.Contador && x.NombreContadorAsociadoParaDataTable == cb.Campo);
                                        if (hh == null) continue;
                                        tiempoBuscado = hh.ValorContadorAsociado;
                                    }

                                    // Compares against the whole-number value, e.g. Mayor with 8
                                    // keeps 8.5 and drops 8. An operator outside these five keeps
                                    // nothing.
                                    if (cb.Operador == PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual) {
                                        if (tiempoBuscado == value) nueva.Add(DatosPresencia.CrearJornadaBasica(trabajador, dp));
                                    } else if (cb.Operador == PGCampoBusqueda.TipoOperadorCampoBusqueda.Mayor) {
                                        if (tiempoBuscado > value) nueva.Add(DatosPresencia.CrearJornadaBasica(trabajador, dp));
                                    } else if (cb.Operador == PGCampoBusqueda.TipoOperadorCampoBusqueda.MayorIgual) {
                                        if (tiempoBuscado >= value) nueva.Add(DatosPresencia.CrearJornadaBasica(trabajador, dp));
                                    } else if (cb.Operador == PGCampoBusqueda.TipoOperadorCampoBusqueda.Menor) {
                                        if (tiempoBuscado < value) nueva.Add(DatosPresencia.CrearJornadaBasica(trabajador, dp));
                                    } else if (cb.Operador == PGCampoBusqueda.TipoOperadorCampoBusqueda.MenorIgual) {
                                        if (tiempoBuscado <= value) nueva.Add(DatosPresencia.CrearJornadaBasica(trabajador, dp));
                                    }
                                }
                                // Surviving records are rebuilt through CrearJornadaBasica, and
                                // that list becomes the input for the next numeric field.
                                tabla.Clear();
                                tabla = nueva.ToList();
                            }
                        }
                    }
                    // A fresh list, so the selection pass below does not add to the numeric-filter
                    // results.
                    nueva = new List<DatosPresencia>();

                    List<int> MostrarTiposHoraId = new List<int>();
                    List<int> MostrarContadoresId = new List<int>();
                    List<int> MostrarJornadasId = new List<int>();

                    if (PGFContenedorCliente.IContenedorCliente != null) {
                        PGFContenedorCliente.IContenedorCliente.ComenzarProgresoAccion("Procesando datos (2/5)");
                    }

                    // IDs are parsed from each value's text; if that throws, the values are cast
                    // straight to int; if that also throws, or the field is absent, the list stays
                    // empty and imposes no filter.
                    try { MostrarTiposHoraId = (from object x in buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "IDTipoHora").Valores select int.Parse(x.ToString())).ToList(); } catch { try { MostrarTiposHoraId = ((from object x in buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "IDTipoHora").Valores select x).ToList()).Cast<int>().ToList(); } catch { } }
                    try { MostrarContadoresId = (from object x in buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "IDContador").Valores select int.Parse(x.ToString())).ToList(); } catch { try { MostrarContadoresId = ((from object x in buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "IDContador").Valores select x).ToList()).Cast<int>().ToList(); } catch { } }
                    try { MostrarJornadasId = (from object x in buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "IDTipoJornada").Valores select int.Parse(x.ToString())).ToList(); } catch { try { MostrarJornadasId = ((from object x in buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "IDTipoJornada").Valores select x).ToList()).Cast<int>().ToList(); } catch { } }

                    if (PGFContenedorCliente.IContenedorCliente != null) {
                        PGFContenedorCliente.IContenedorCliente.ComenzarProgresoAccion("Procesando datos (3/5)");
                    }
                    // With nothing selected, every record passes unchanged (nueva = tabla).
                    if (MostrarTiposHoraId.Count > 0 || MostrarContadoresId.Count > 0 || MostrarJornadasId.Count > 0) {
                        contador = 1;
                        foreach (DatosPresencia datoPresencia in tabla) {
                            if (PGFContenedorCliente.IContenedorCliente != null) {
                                PGFContenedorCliente.IContenedorCliente.ActualizarProgresoAccion((contador++ * 100) / tabla.Count);
                            }

                            // yaMeterlo stops one record being added twice when it matches more
                            // than one selection list; the three lists combine as OR.
                            bool yaMeterlo = false;
                            for (int i = 0; i < MostrarTiposHoraId.Count; i++) {
                                // A selected hour type keeps the record only when a counter-type
                                // entry with that ID has a non-zero Valor; a missing entry counts
                                // as 0.
                                if ((datoPresencia.ListaTH.FirstOrDefault(x => x.Tipo == Info_Contador.TipoContador.Contador && x.ID == MostrarTiposHoraId[i])?.Valor ?? 0) != 0) {
                                    nueva.Add(datoPresencia);
                                    yaMeterlo = true;
                                    break;
                                }
                            }

                            if (!yaMeterlo) {
                                for (int i = 0; i < MostrarContadoresId.Count; i++) {
                                    // A selected counter is matched first by associated counter ID
                                    // using ValorContadorAsociado; only when no such entry exists
                                    // is it matched by its own ID using Valor.
                                    Info_Contador hhtemp = datoPresencia.ListaTH.FirstOrDefault(x => x.Tipo == Info_Contador.TipoContador.Contador && x.IDContadorAsociado == MostrarContadoresId[i]);
                                    if (hhtemp != null) {
                                        if (hhtemp.ValorContadorAsociado != 0) {
                                            nueva.Add(datoPresencia);
                                            yaMeterlo = true;
                                            break;
                                        }
                                    } else {
                                        hhtemp = datoPresencia.ListaTH.FirstOrDefault(x => x.Tipo == Info_Contador.TipoContador.Contador && x.ID == MostrarContadoresId[i]);
                                        if (hhtemp != null) {
                                            if (hhtemp.Valor != 0) {
                                                nueva.Add(datoPresencia);
                                                yaMeterlo = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                            if (!yaMeterlo) {
                                for (int i = 0; i < MostrarJornadasId.Count; i++) {
                                    // Last resort: the record is kept when its day type is among
                                    // the selected ones.
                                    if (datoPresencia.IDTipoJornada == MostrarJornadasId[i]) {
                                        nueva.Add(datoPresencia);
                                        break;
                                    }
                                }
                            }
                        }
                    } else nueva = tabla;

                    if (PGFContenedorCliente.IContenedorCliente != null) {
                        PGFContenedorCliente.IContenedorCliente.ComenzarProgresoAccion("Generando tabla de datos. Puede tardar...");
                    }
                    // Step 5 pairs row d with nueva[d], so this table must keep the list's order
                    // and row count.
                    DataTable resultado = BDDataContext.LINQToDataTable(nombreTabla, nueva);

                    if (PGFContenedorCliente.IContenedorCliente != null) {
                        PGFContenedorCliente.IContenedorCliente.ComenzarProgresoAccion("Procesando datos (4/5)");
                    }
                    contador = 1;
                    foreach (Info_Contador hh in TiposHorasTodos) {
                        if (PGFContenedorCliente.IContenedorCliente != null) {
                            PGFContenedorCliente.IContenedorCliente.ActualizarProgresoAccion((contador++ * 100) / TiposHorasTodos.Count);
                        }

                        // Hour-type columns are added as text with "-" as the default, so a record
                        // lacking an entry shows a dash.
                        DataColumn dc1 = new DataColumn(hh.NombreParaDataTable, typeof(string));
                        dc1.DefaultValue = "-";
                        resultado.Columns.Add(dc1);
                        // Counters get a second column for their associated value, named by
                        // NombreContadorAsociadoParaDataTable.
                        if (hh.Tipo == Info_Contador.TipoContador.Contador) {
                            dc1 = new DataColumn(hh.NombreContadorAsociadoParaDataTable, typeof(string));
                            dc1.DefaultValue = "-";
                            resultado.Columns.Add(dc1);
                        }
                    }

                    if (PGFContenedorCliente.IContenedorCliente != null) {
                        PGFContenedorCliente.IContenedorCliente.ComenzarProgresoAccion("Procesando datos (5/5)");
                    }
                    for (int d = 0; d < resultado.Rows.Count; d++) {
                        if (PGFContenedorCliente.IContenedorCliente != null) {
                            // Here the count starts at 0, so the last row reports just under 100.
                            PGFContenedorCliente.IContenedorCliente.ActualizarProgresoAccion((d * 100) / resultado.Rows.Count);
                        }

                        DataRow row = resultado.Rows[d];

                        foreach (Info_Contador hh in nueva[d].ListaTH) {
                            // Writes the entry's Tiempo text into the column created for it in
                            // step 4.
                            row[hh.NombreParaDataTable] = hh.Tiempo;
                            if (hh.Tipo == Info_Contador.TipoContador.Contador && !string.IsNullOrEmpty(hh.NombreContadorAsociadoParaDataTable)) {
                                // Errors on the associated-value write are ignored and the cell
                                // keeps "-", e.g. when the column was not created because the
                                // first record's list lacked that counter.
                                try {
                                    row[hh.NombreContadorAsociadoParaDataTable] = hh.ValorContadorAsociado;
                                } catch { }
                            }
                        }
                    }
                    
                    // Closes the progress display before the finished table is returned.
                    if (PGFContenedorCliente.IContenedorCliente != null) { PGFContenedorCliente.IContenedorCliente.FinalizarProgresoAccion(); }
                    return resultado;
                }
            }

            /// <summary>
            /// A null searcher means every field should be read; otherwise a field is read only if
            /// a result or search field with that name has Mostrar set.
            /// </summary>
            public static bool HayQueLeerCampo(PGConfigBuscador buscador, string campo) {
                if (buscador == null) {
                    return true;
                }

                if (buscador.CamposResultado.Any(x => x.Campo == campo && x.Mostrar)) {
                    return true;
                }

                if (buscador.CamposBusqueda.Any(x => x.Campo == campo && x.Mostrar)) {
                    return true;
                }

                return false;
            }
        }
    }
}
