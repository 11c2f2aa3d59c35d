/*
 * Builds the entry-and-exit report search for visitors and external employees, along with the
 * week, month and year date helpers used by attendance searches. VIS_VisitasContratasEntradaSalida
 * sets up the search fields, result columns and an empty table, and hooks a fill handler. Each
 * time the search runs, that handler reads the filter values back and loads permitted accesses in
 * date order. It then takes the list one person at a time, drops people who fail a filter, and
 * pairs each entry access with the next exit access into one report row. BuscadoresPresencia keeps
 * the attendance module configuration in a static cache after the first read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using BD;
using PelveBex;
using System.Data.Linq;
using BellaTix.Properties;

namespace BellaTix
{
    public static partial class Buscadores
    {
        #region Buscadores para el area de informes

        /// <summary>
        /// Returns a new configuration on every call; it starts searching at once, sorted by entry
        /// date ascending, with both per-field and global search shown.
        /// </summary>
        public static PGConfigBuscador VIS_VisitasContratasEntradaSalida()
        {
            var pGConfigBuscadorDataTableDelegate = new PGConfigBuscadorDataTableDelegate();

            pGConfigBuscadorDataTableDelegate.Titulo = Resources.Buscadores_InformeDeEntradasYSalidas;
            pGConfigBuscadorDataTableDelegate.Descripcion = Resources.Buscadores_InformeDeEntradasYSalidas_Desc;

            //Esto de pararse en un enum cambia ya que es muy sosorrez para el usuario ver un nombre'
            var tipos = new List<ParCombo>
            {
                new ParCombo(Resources.Modulo_GestionVisitas_Visitante, Resources.Modulo_GestionVisitas_Visitante),
                new ParCombo(Resources.Buscadores_EmpleadoExterno, Resources.Buscadores_EmpleadoExterno),
            };

            pGConfigBuscadorDataTableDelegate.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Nombre", Resources.Buscadores_Nombre, ""), Resources.Buscadores_NombreDeLaPersona));
            pGConfigBuscadorDataTableDelegate.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Documento", Resources.ControlDatosPersonales_Documento, ""), Resources.BuscadorTrabajador_IntroduzaElDocumentoDeIdentificacionEnFuncionD_Etc));
            // Value and text of each option are the same localized string, so the selected values
            // are those strings, and CargarVisitasContratasEntradaSalida compares them against the
            // same Resources entries.
            pGConfigBuscadorDataTableDelegate.CamposBusqueda.Add(new PGCampoBusqueda_ComboBox("Tipo", Resources.Buscadores_Tipo, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.IN, BDDataContext.LINQToDataTable("tipos", tipos), "Valor", "Texto"));
            pGConfigBuscadorDataTableDelegate.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("Empresa", Resources.Buscadores_Empresa, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.IN, typeof(DALRINOR_Empresa), "ID", "Nombre"), Resources.Buscadores_EmpresaALaQuePerteneceElTrabajador));
            // The field name "Fecha" must stay in step with CargarVisitasContratasEntradaSalida,
            // which looks this field up by that name and casts its value to PGRangoFecha.
            pGConfigBuscadorDataTableDelegate.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_RangoFecha("Fecha", Resources.Clases_FechaDeEntrada, PelveBex.PGConfigInforme.TipoRangoEspecial.AnyosAtras) { Configurable = true }, Resources.Clases_SeleccioneElRangoDeFechasParaRealizarLaBpsqued_Etc));

            // The third argument is false for ID, unlike every other column; CampoID below names
            // this column as the row key.
            pGConfigBuscadorDataTableDelegate.CamposResultado.Add(new PGCampoResultado("ID", "ID", false));
            pGConfigBuscadorDataTableDelegate.CamposResultado.Add(new PGCampoResultado("Nombre", Resources.Buscadores_Nombre));
            pGConfigBuscadorDataTableDelegate.CamposResultado.Add(new PGCampoResultado("Tipo", Resources.Buscadores_Tipo));
            pGConfigBuscadorDataTableDelegate.CamposResultado.Add(new PGCampoResultado("Documento", Resources.ControlDatosPersonales_Documento));
            pGConfigBuscadorDataTableDelegate.CamposResultado.Add(new PGCampoResultado("Empresa", Resources.Buscadores_Empresa));
            pGConfigBuscadorDataTableDelegate.CamposResultado.Add(new PGCampoResultado("Tarjeta", Resources.BuscadorVisitas_TarjetaRFID));
            pGConfigBuscadorDataTableDelegate.CamposResultado.Add(new PGCampoResultado("Fecha", Resources.Clases_FechaDeEntrada));
            pGConfigBuscadorDataTableDelegate.CamposResultado.Add(new PGCampoResultado("FechaSalida", Resources.Clases_FechaDeSalida));

            pGConfigBuscadorDataTableDelegate.CampoID = "ID";
            pGConfigBuscadorDataTableDelegate.BuscarAlIniciar = true;
            pGConfigBuscadorDataTableDelegate.CampoOrden = "Fecha";
            pGConfigBuscadorDataTableDelegate.OrdenarAscendente = true;
            pGConfigBuscadorDataTableDelegate.BusquedaPorCamposVisible = true;
            pGConfigBuscadorDataTableDelegate.BusquedaGlobalVisible = true;


            // The table comes from an empty list of VisitasContratasDentro, so it starts with no
            // rows; rows are only supplied through RellenarDataTable.
            pGConfigBuscadorDataTableDelegate.Tabla = BDDataContext.LINQToDataTable("", new List<VisitasContratasDentro>());
            pGConfigBuscadorDataTableDelegate.RellenarDataTable += BuscadorVisitasContratasEntradaSalida_RellenarDataTable;

            return pGConfigBuscadorDataTableDelegate;
        }

        public static DataTable BuscadorVisitasContratasEntradaSalida_RellenarDataTable(object sender, DataTable tabla)
        {
            // The incoming table is ignored and a newly built one is returned; sender must be the
            // configuration from VIS_VisitasContratasEntradaSalida, because the loader reads its
            // fields by name.
            return CargarVisitasContratasEntradaSalida(sender as PGConfigBuscadorDataTableDelegate);
        }

        /// <summary>
        /// Consumes a date-ordered list of accesses one person at a time: each pass takes the
        /// earliest remaining access's person, then removes all of that person's accesses, so the
        /// loop ends once the list is empty or the earliest access is past the end date.
        /// </summary>
        static DataTable CargarVisitasContratasEntradaSalida(PGConfigBuscadorDataTableDelegate buscador)
        {
            using (var bd = new BDDataContext())
            {
                var rws = new List<VisitasContratasDentro>();

                // First throws if no field is named "Fecha", and the cast assumes that field's
                // value is a PGRangoFecha.
                PGRangoFecha rango = (PGRangoFecha)buscador.CamposBusqueda.First(x => x.Campo == "Fecha").Valor;


                DateTime Hasta; 

                List<ACC_Acceso> lista = new List<ACC_Acceso>();
                if(rango.Desde != null)
                {
                    // Only permitted accesses are loaded, and sorting by date matters: the loop
                    // relies on the first element being the earliest remaining access, and a
                    // person's accesses keep that order when they are pulled out later.
                    lista = bd.ACC_Accesos.Where(x => x.Permitido).Where(x => x.Fecha >= rango.Desde.Value).OrderBy(x => x.Fecha).ToList();
                }
                else
                {
                    lista = bd.ACC_Accesos.Where(x => x.Permitido).OrderBy(x => x.Fecha).ToList();
                }

                

                if(rango.Hasta != null)
                {
                    Hasta = rango.Hasta.Value;
                }
                else
                {
                    // With no end date, accesses up to the moment of the search are included.
                    Hasta = DateTime.Now;
                }

                // Accesses with no person are removed here so that the person taken from the head
                // of the list further down is never null.
                lista.RemoveAll(x => x.PAC_Persona == null);

                string sNombre = null;
                // If the field is missing or its value is null, the exception is swallowed and
                // sNombre stays null, which disables the name filter; the next three reads follow
                // the same pattern.
                try { sNombre = buscador.CamposBusqueda.First(x => x.Campo == "Nombre").Valor.ToString(); }
                catch { }

                string sDocumento = null;
                try { sDocumento = buscador.CamposBusqueda.First(x => x.Campo == "Documento").Valor.ToString(); }
                catch { }

                List<string>    sTipos = new List<string>();
                try { sTipos = buscador.CamposBusqueda.First(x => x.Campo == "Tipo").Valores.Cast<string>().ToList(); }
                catch { }

                List<int>      sEmpresas = new List<int>();
                // Company values are cast to int because the company combo uses the company ID as
                // its value.
                try { sEmpresas = buscador.CamposBusqueda.First(x => x.Campo == "Empresa").Valores.Cast<int>().ToList(); }
                catch { }


                bool Dentro = false;

                //Por cada registro de acceso
                while (lista.Count > 0 && Dentro == false)
                {
                    // si fecha del primer evento de la lista sobrepasa fecha hasta entonces salgo.
                    if(lista.First().Fecha > Hasta)
                        break;

                    // Holds the row opened by the latest entry for this person; it is reset for
                    // each person, so rows never carry over between people.
                    VisitasContratasDentro registro = null;
                    //Me quedo con la persona del primer registro 
                    PAC_Persona p = lista.First().PAC_Persona;


                    //Si no es empleado y no tiene visitas asociadas que no me interese , que al menos aparezca una visita
                    if (p.DALRINOR_Empleado == null && p.VIS_VisitaPersonas.Count == 0)
                    {
                        // elimino todos los acceso de esa persona de la lista y me munevo a la siguiente persona.
                        lista.RemoveAll(x => x.IDPersona == p.ID);
                        
                    }
                    
                    else if (!string.IsNullOrEmpty(sNombre) && !p.NombreCompleto.ToUpper().Contains(sNombre.ToUpper()))
                    {
                        //si buscador de nombre , no coincide el nombre, sigue con siguiente
                        lista.RemoveAll(x => x.IDPersona == p.ID);
                    }
                    else if (!string.IsNullOrEmpty(sDocumento) && !p.Documento.ToUpper().Contains(sDocumento.ToUpper()))
                    {
                        // si buscador de documento, no coincide documento, sigue con siguiente
                        lista.RemoveAll(x => x.IDPersona == p.ID);
                    }                   
                    else
                    {
                        // Whenever any company is selected, anyone who is not an employee is
                        // dropped, and an employee is kept only if at least one of their companies
                        // is among the selected IDs.
                        if (sEmpresas.Count > 0)
                        {
                            //si buscador por empresa y la persona no es de la empresa buscada le quito los acceso y sigo con la siguinete
                            if(p.DALRINOR_Empleado == null)
                            {
                                lista.RemoveAll(x => x.IDPersona == p.ID);
                                 continue;
                            }
                            else
                            {
                                IEnumerable<int> id_emp = p.DALRINOR_Empleado.DALRINOR_Empleado_Empresas.Select(x => x.DALRINOR_Empresa.ID);
                                if (sEmpresas.Intersect(id_emp).Count() == 0)
                                {
                                    lista.RemoveAll(x => x.IDPersona == p.ID);
                                    continue;
                                }
                            }
                            
                        }
                        //lo mismo que en empresa pero con tipo . 
                        if (sTipos.Contains(Resources.Buscadores_EmpleadoExterno))
                        {
                            // Selecting only external employee drops people who are not employees;
                            // selecting only visitor drops employees (branch below); selecting
                            // both or neither applies no type filter.
                            if (!sTipos.Contains(Resources.Modulo_GestionVisitas_Visitante)  && p.DALRINOR_Empleado == null)
                            {

                                lista.RemoveAll(x => x.IDPersona == p.ID);
                                continue;
                            }

                        }
                        else if (sTipos.Contains(Resources.Modulo_GestionVisitas_Visitante) && p.DALRINOR_Empleado != null)
                        {
                            lista.RemoveAll(x => x.IDPersona == p.ID);
                            continue;
                        }

                        // Copies this person's accesses, still in date order, then removes them
                        // from the main list so the next pass starts on a different person.
                        var pas_h_actual = lista.Where(x => x.IDPersona == p.ID).ToList();
                        lista.RemoveAll(x => x.IDPersona == p.ID);
                        foreach (var pas in pas_h_actual)
                        {
                            //Compruebo si es un evento de entrada
                            if (pas.REC_Recurso != null && pas.REC_Recurso.ACC_Lector_ZonasAccesos.Count > 0 && pas.REC_Recurso.ACC_Lector_ZonasAccesos.First().IDZonaOrigen == -2)
                            {
                                //Si por alguna razón quedara un registro sin saldia de una entrada , tengo en cuenta fecha Dentro
                                if (pas.Fecha > Hasta)
                                    break;

                                // A row starts at each entry access; if an earlier entry never got
                                // an exit, that row stays in the result with no exit date and a
                                // new row begins.
                                registro = CrearYRellenarEstructura(p, pas);
                                rws.Add(registro);
                                registro.Fecha = pas.Fecha;
                            }
                            else if (pas.REC_Recurso != null && pas.REC_Recurso.ACC_Lector_ZonasAccesos.Count > 0 && pas.REC_Recurso.ACC_Lector_ZonasAccesos.First().IDZonaDestino == -2)
                            {

                                //Si por alguna razón quedara un registro sin saldia de una entrada , tengo en cuenta fecha Dentro
                                if (pas.Fecha > Hasta)
                                    break;

                                // An exit with no open entry still produces a row, which has an
                                // exit date but no entry date. For example, accesses entry 08:00,
                                // exit 12:00, exit 13:00 produce one row from 08:00 to 12:00 and a
                                // second row holding only the 13:00 exit.
                                if (registro == null)
                                {
                                    registro = CrearYRellenarEstructura(p, pas);
                                    rws.Add(registro);
                                }
                                registro.FechaSalida = pas.Fecha;

                                // The card code from the entry access is kept; the exit access's
                                // code is used only when the row still has none.
                                if (string.IsNullOrEmpty(registro.Tarjeta))
                                    registro.Tarjeta = pas.Codigo;

                                // Clearing the open row means a later exit for the same person
                                // cannot overwrite this row's exit date.
                                registro = null; // poniendo a nulo me aseguro de que muevo a la siguiente persona y no hago nada mas cuando  pase el paso de salida
                            }
                        }
                       

                    }

                    
                }               

                // The data context is disposed when the using block ends, after the rows have been
                // copied into the table named "Dentro".
                return BDDataContext.LINQToDataTable("Dentro", rws);
            }

        }

        /// <summary>
        /// Builds a row with identity, type, company and card filled in, leaving the dates to the
        /// caller: non-employees are labelled visitor and employees external employee.
        /// </summary>
        private static VisitasContratasDentro CrearYRellenarEstructura(PAC_Persona p, ACC_Acceso acc)
        {
            var r1 = new VisitasContratasDentro();
            // Si la persona que ha pasado no es empleado es visita.
            //Visita habitual si tiene visitas asociadas pero no es emleado
            if (p.DALRINOR_Empleado == null)
            {
                try
                {
                    // Takes the company of the person's last visit link in enumeration order; with
                    // no visits this gives null, and any exception during the lookup falls back to
                    // an empty string.
                    r1.Empresa = p.VIS_VisitaPersonas.Select(x => x.VIS_Visita.Empresa).LastOrDefault();
                }
                catch (Exception)
                {
                    r1.Empresa = "";
                }

                r1.Tipo = Resources.Modulo_GestionVisitas_Visitante;
            }
            else
            {
                r1.Empresa = p.DALRINOR_Empleado.NombreEmpresa();
                r1.Tipo = Resources.Buscadores_EmpleadoExterno;
            }

            r1.Documento = p.Documento;
            // The row ID is the person's ID, not the access ID, so several rows for the same
            // person share one ID.
            r1.ID = acc.IDPersona.Value;
            r1.Nombre = acc.PAC_Persona.NombreCompleto;
            // An empty code leaves Tarjeta unset, so the exit access can still fill it in later.
            if (!string.IsNullOrEmpty(acc.Codigo))
                r1.Tarjeta = acc.Codigo;

            return r1;
        }
        #endregion

        public partial class BuscadoresPresencia
        {
            /// <summary>
            /// Process-wide cache filled on the first call to LeerConfiguracion; every later call
            /// returns this same instance.
            /// </summary>
            static private BellaTix.Clases.ConfiguracionModuloPresencia _Config = null;

            /// <summary>
            /// Loads the configuration once from module 11000; if the module is missing or gives no
            /// configuration, a default instance is created by name, so the result is taken from
            /// one of those two sources.
            /// </summary>
            static BellaTix.Clases.ConfiguracionModuloPresencia LeerConfiguracion()
            {
                if (_Config == null)
                {
                    using (var bd = new BDDataContext())
                    {
                        var modulo = bd.PGT_Modulos.FirstOrDefault(x => x.ID == 11000);
                        if (modulo != null)
                            _Config = (BellaTix.Clases.ConfiguracionModuloPresencia)modulo.LeerConfiguracion();
                        if (_Config == null)
                            _Config = (BellaTix.Clases.ConfiguracionModuloPresencia)PelveBex.PGObjetoSerializableXML.CrearInstancia("ConfiguracionModuloPresencia");
                    }
                }

                return _Config;
            }

            #region Funciones para obtener el listado de días de la semana en curso

            /// <summary>
            /// Returns the Monday of the same Monday-to-Sunday week, keeping the time of day: a
            /// Wednesday (3) moves back 2 days, and a Sunday moves back 6 days because it is
            /// treated as the last day of the week.
            /// </summary>
            public static DateTime DaLunes(DateTime fecha)
            {
                // Sunday = 0
                // Monday = 1
                // Tuesday = 2
                // Wednesday = 3
                // Thursday = 4
                // Friday = 5
                // Saturday = 6
                DateTime res;
                if (fecha.DayOfWeek == DayOfWeek.Sunday)
                    res = fecha.AddDays(-6);
                else
                    res = fecha.AddDays(-1 * (((int)fecha.DayOfWeek) - 1));

                return res;
            }
            /// <summary>
            /// Returns the Sunday ending the same Monday-to-Sunday week, keeping the time of day: a
            /// Wednesday (3) moves forward 7 - 3 = 4 days, and a Sunday is returned unchanged.
            /// </summary>
            public static DateTime DaDomingo(DateTime fecha)
            {
                // Sunday = 0
                // Monday = 1
                // Tuesday = 2
                // Wednesday = 3
                // Thursday = 4
                // Friday = 5
                // Saturday = 6
                DateTime res;
                if (fecha.DayOfWeek != DayOfWeek.Sunday)
                    res = fecha.AddDays(7 - ((int)fecha.DayOfWeek));
                else
                    res = fecha;

                return res;
            }
            /// <summary>
            /// Unlike the week helpers, this drops the time of day and returns midnight.
            /// </summary>
            public static DateTime DaPrimerDiaMes(DateTime fecha)
            {
                return new DateTime(fecha.Year, fecha.Month, 1);
            }
            /// <summary>
            /// Adding one month to the first day and stepping back one day handles any month
            /// length; a date in February of a leap year gives the 29th.
            /// </summary>
            public static DateTime DaUltimoDiaMes(DateTime fecha)
            {
                DateTime res = DaPrimerDiaMes(fecha);
                res = res.AddMonths(1);
                return res.AddDays(-1);
            }
            public static DateTime DaPrimerDiaAnyo(DateTime fecha)
            {
                return new DateTime(fecha.Year, 1, 1);
            }
            public static DateTime DaUltimoDiaAnyo(DateTime fecha)
            {
                // Like DaPrimerDiaAnyo this gives midnight, so the result marks the start of the
                // last day of the year rather than its end.
                return new DateTime(fecha.Year, 12, 31);
            }
            #endregion
        }
        private static List<int> _ListaTiposRecurso = new List<int>(); //Se iniciara al comprobar los tipo de recurso que son colocar presencia
        private static bool _ListaGenerada = false;
    }
}
