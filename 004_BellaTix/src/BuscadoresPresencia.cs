/*
 * Filters the workers shown in presence searches and splits a date span into report periods.
 * ListaTrabajadores looks up each search criterion in the search configuration by field name. It
 * starts from the workers the session is allowed to see who have profile assignments in the
 * window, then removes those failing each criterion that has a value. DevolverFechasRango unpacks
 * a date-range field into nullable dates. DaListaRangosPeriodo widens the dates to whole weeks,
 * months or years, caps the end at the current moment, and emits one RangoFechas per period.
 */
using BellaTix.Clases;
using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex;
using System.Data;
using System.Windows.Forms;
using BD;
using ComponentFactory.Krypton.Toolkit;
namespace BellaTix
{
    public static partial class Buscadores
    {
        public partial class BuscadoresPresencia
        {
            private static List<TRA_Trabajador> ListaTrabajadores(BDDataContext dc, PGSesion sesion, DateTime ini, DateTime fin, PGConfigBuscadorDataTablePresencia buscador)
            {
                List<string> trab               = new List<string>();
                List<string> pin                = new List<string>();
                List<string> usuario            = new List<string>();
                List<int> idPerfiles            = new List<int>();
                List<int> idGrupos              = new List<int>();
                List<int> idSedes               = new List<int>();
                List<int> idGruposTrab          = new List<int>();
                bool? alta                      = null;

                // Names from the intermediate list and the "Trabajador" field are merged, blanks
                // removed and duplicates dropped, so "ana;;LUIS" plus "ana" gives [ana, LUIS]. If
                // the field is absent, the exception is swallowed and the intermediate entries are
                // kept without that cleanup.
                try { if (!string.IsNullOrEmpty(buscador.ContenidoListaIntermedia)) { trab.AddRange(buscador.ContenidoListaIntermedia.Split(';')); } trab.AddRange(buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "Trabajador").Valor.ToString().Split(';')); trab.RemoveAll(x => string.IsNullOrEmpty(x)); trab = trab.Distinct().ToList(); } catch { }
                // A missing field leaves the list empty, which skips the login filter further
                // down.
                try { usuario.AddRange(buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "Usuario").Valor.ToString().Split(';')); usuario.RemoveAll(x => string.IsNullOrEmpty(x)); } catch { }
                try { pin.AddRange(buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "PIN").Valor.ToString().Split(';')); pin.RemoveAll(x => string.IsNullOrEmpty(x)); } catch { }

                PGCampoBusqueda_ComboBox idg = new PGCampoBusqueda_ComboBox();
                // Values are first unboxed as int; if that throws, they are parsed from their
                // text, so the string "3" becomes 3. If both fail, or the field is absent, the
                // list stays empty and the filter is off. The same pattern follows for profiles,
                // groups and sites.
                try { idg = (PGCampoBusqueda_ComboBox)buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "IDGrupoTrab"); idGruposTrab = idg.Valores.Cast<int>().ToList(); }
                catch { try { idGruposTrab = idg.Valores.Select(x => int.Parse(x.ToString())).ToList(); } catch { } }

                PGCampoBusqueda_ComboBox idp = new PGCampoBusqueda_ComboBox();
                try { idp = (PGCampoBusqueda_ComboBox)buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "IDPerfil"); idPerfiles = idp.Valores.Cast<int>().ToList(); }
                catch { try { idPerfiles = idp.Valores.Select(x => int.Parse(x.ToString())).ToList(); } catch { } }

                PGCampoBusqueda_ComboBox idgp = new PGCampoBusqueda_ComboBox();
                try { idgp = (PGCampoBusqueda_ComboBox)buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "IDGrupo"); idGrupos = idgp.Valores.Cast<int>().ToList(); }
                catch { try { idGrupos = idgp.Valores.Select(x => int.Parse(x.ToString())).ToList(); } catch { } }

                PGCampoBusqueda_ComboBox ids = new PGCampoBusqueda_ComboBox();
                try { ids = (PGCampoBusqueda_ComboBox)buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "IDSede"); idSedes = ids.Valores.Cast<int>().ToList(); }
                catch { try { idSedes = ids.Valores.Select(x => int.Parse(x.ToString())).ToList(); } catch { } }

                PGCampoBusqueda_SiNo ap = new PGCampoBusqueda_SiNo();
                // A missing field or a value that is not a bool leaves alta null, so active status
                // is not filtered.
                try { ap = (PGCampoBusqueda_SiNo)buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "Alta"); alta = (bool)ap.Valor; } catch { alta = null; }

                // The base set is limited to workers whose IDPersona appears in the session's
                // presence-permission list.
                List<TRA_Trabajador> lTrabOK = dc.TRA_Trabajadors.Where(x=> PermisosPresencia.ListaTrabajadoresPermisoPresencia(sesion).Contains(x.IDPersona)).ToList();
                // Workers with no profile assignment anywhere in [ini, fin] are dropped before any
                // criterion is applied.
                lTrabOK.RemoveAll(x => x.DaListaAsignacionPerfiles(ini, fin, false).Count == 0);

                // En saco no roto el caso de que esté el trabajador logueado.. entonces lo metemos directamente a él
                if (lTrabOK.Count == 0)
                {
                    // If the session's own worker exists, it is added even though it failed the
                    // permission or assignment checks above.
                    TRA_Trabajador t = PermisosPresencia.DaTrabajadorSesion(dc, sesion);
                    if (t != null) { lTrabOK.Add(t); }
                }

                if (trab.Count > 0)
                {
                    // This is a case-insensitive substring match on the full name, and a worker
                    // survives if any term matches, so "gar" keeps "María GARCÍA". Terms are
                    // trimmed after upper-casing.
                    lTrabOK.RemoveAll(x => !trab.Select(t => t.ToUpper()).Any(t => x.NombreCompleto.ToUpper().Contains(t.Trim())));
                }

                if (usuario.Count > 0)
                {
                    // Workers without a user account are removed whenever any login term is given.
                    lTrabOK.RemoveAll(x => x.PGT_Usuario == null || !usuario.Select(u => u.ToUpper()).Any(u => x.PGT_Usuario.Login.ToUpper().Contains(u)));
                }

                if (pin.Count > 0)
                {
                    // PIN matching is a case-sensitive substring test, and a worker with an empty
                    // PIN never matches.
                    lTrabOK.RemoveAll(x => !pin.Select(p => p).Any(p => !string.IsNullOrEmpty(x.PAC_Persona.PIN) && ( x.PAC_Persona.PIN.Contains(p))));
                }

                if (idGrupos.Count > 0)
                {
                    // Besides belonging to one of the groups, the worker needs a profile history
                    // that overlaps [ini, fin], with both ends inclusive.
                    lTrabOK.RemoveAll(x => x.PREA_Grupo_Trabajador == null || !idGrupos.Contains(x.PREA_Grupo_Trabajador.IDGrupo));
                    lTrabOK.RemoveAll(x => !x.PREA_Perfil_Trabajador_Historicos.Any(y => y.FechaInicio <= fin && (!y.FechaFin.HasValue || y.FechaFin >= ini)));
                }

                if (idGruposTrab.Count > 0)
                {
                    // A worker is kept if PerteneceAlGrupo is true for at least one selected id.
                    lTrabOK.RemoveAll(x => !idGruposTrab.Any(g => x.PerteneceAlGrupo(g)));
                }

                if (idPerfiles.Count > 0)
                {
                    // Profiles are loaded by id, and the workers on their histories form the
                    // allowed set.
                    List<PREA_Perfil> l_perfiles = dc.PREA_Perfils.Where(x => idPerfiles.Contains(x.ID)).ToList();

                    //Seleccionamos todos los trabajadores que pertenezcan a los perfiles seleccionados.
                    List<TRA_Trabajador> l_perfil_trab = (from perfil in l_perfiles
                                                          from historicoPerfil in perfil.PREA_Perfil_Trabajador_Historicos.Where(h => h.FechaInicio < fin.Date && (!h.FechaFin.HasValue || h.FechaFin >= ini.Date))
                                                          select historicoPerfil.TRA_Trabajador).ToList();

                    // The membership test uses the equality of the entity objects loaded through
                    // the same context.
                    lTrabOK.RemoveAll(x => !l_perfil_trab.Contains(x));
                }

                // Lo mismo con las sedes:
                if (idSedes.Count > 0)
                {
                    // Sites map to profiles through PREA_Perfil_Sedes, and those profiles then go
                    // through the same history rule as the profile filter.
                    List<PREA_Perfil> l_perfiles = (from sede in dc.PREA_Sedes.Where(x => idSedes.Contains(x.ID)).ToList()
                                                    from perfilesede in sede.PREA_Perfil_Sedes
                                                    select perfilesede.PREA_Perfil).ToList();

                    //Seleccionamos todos los trabajadores que pertenezcan a los perfiles seleccionados.
                    List<TRA_Trabajador> l_perfil_trab = (from perfil in l_perfiles
                                                          from historicoPerfil in perfil.PREA_Perfil_Trabajador_Historicos.Where(h => h.FechaInicio < fin.Date && (!h.FechaFin.HasValue || h.FechaFin >= ini.Date))
                                                          select historicoPerfil.TRA_Trabajador).ToList();

                    lTrabOK.RemoveAll(x => !l_perfil_trab.Contains(x));
                }

                if (alta.HasValue)
                {
                    // true keeps only workers active in the window, and false keeps only those who
                    // are not.
                    if (alta.Value)
                    { lTrabOK.RemoveAll(x => !x.EstaDeAlta(ini, fin)); }
                    else
                    { lTrabOK.RemoveAll(x => x.EstaDeAlta(ini, fin)); }
                }

                string SQlFiltroInfoPers = buscador.SQLCondicionPorCamposPersonalizados;
                if (!string.IsNullOrEmpty(SQlFiltroInfoPers))
                {
                    string sSQLTablaAcceso = "TRA_Trabajador_CamposExtra";
                    // Custom-field conditions run against the worker extras table, unless the
                    // configured entity is Cliente.
                    if (buscador.InformacionPersonalizada.Entidad == PGConfigBuscador.AccesoInfoPersonalizada.EntidadInfoPersonalizada.Cliente) { sSQLTablaAcceso = "CLI_Cliente_CamposExtra"; }

                    string sql = string.Format(@"SELECT ID FROM {0} WHERE {1}", sSQLTablaAcceso, SQlFiltroInfoPers);
                    System.Data.DataTable dtTrabajadoresCumplenFiltroInfoPers = dc.EjecutarConsultaSQL(sql);

                    List<Int32> lTrabajadoresOK = new List<int>();
                    // The first column must hold an Int32, or the unboxing cast throws. The ids
                    // are then matched against IDPersona.
                    foreach (System.Data.DataRow dr in dtTrabajadoresCumplenFiltroInfoPers.Rows) { lTrabajadoresOK.Add((Int32)(dr[0])); }
                    lTrabOK.RemoveAll(x => !lTrabajadoresOK.Contains(x.IDPersona));
                }
                // Distinct removes repeated entity instances before returning.
                return lTrabOK.Distinct().ToList();
            }

            private static void DevolverFechasRango(PGCampoBusqueda_RangoFecha campoRango, TipoInforme tipoInforme, out DateTime? fechaIni, out DateTime? fechaFin)
            {
                fechaIni = null; fechaFin = null;
                // A null field leaves both outputs null, and otherwise both are copied from Desde
                // and Hasta.
                if (campoRango == null) { return; }
                PGRangoFecha rango = (PGRangoFecha)campoRango.Valor;
                fechaIni = rango.Desde.Value;
                fechaFin = rango.Hasta.Value;
            }

            private static List<RangoFechas> DaListaRangosPeriodo(DateTime fIni, DateTime fFin, TipoInforme tipoInforme, out DateTime fechaIni, out DateTime fechaFin)
            {
                List<RangoFechas> lFechas = new List<RangoFechas>();
                // Weekly, monthly and yearly reports widen both ends to whole periods; daily and
                // other types keep the given dates.
                if (tipoInforme == TipoInforme.Semanal)
                {
                    fechaIni    = DaLunes(fIni);
                    fechaFin    = DaDomingo(fFin);
                }
                else if (tipoInforme == TipoInforme.Mensual)
                {
                    fechaIni    = DaPrimerDiaMes(fIni);
                    fechaFin    = DaUltimoDiaMes(fFin);
                }
                else if (tipoInforme == TipoInforme.Anual)
                {
                    fechaIni    = DaPrimerDiaAnyo(fIni);
                    fechaFin    = DaUltimoDiaAnyo(fFin);
                }
                else
                {
                    fechaIni    = fIni;
                    fechaFin    = fFin;
                }

                // Importante!. Si la fecha de inicio es menor que el actual.. en el
                // informe de presencia lo pondremos como la fecha actual..
                if (fechaIni < DateTime.Now)
                {
                    // The end is cut to the current moment when the period has started and would
                    // end today or later. For example, in a monthly report on 15 May at 10:00 with
                    // fFin 20 May, fechaFin goes to 31 May and then to 15 May 10:00.
                    if (fechaFin.Date >= DateTime.Now.Date)
                    {
                        fechaFin = DateTime.Now;
                    }
                }

                if (tipoInforme == TipoInforme.Diario)
                {
                    // One single-day range is added per calendar day, keeping fechaIni's time of
                    // day.
                    for (DateTime i = fechaIni; i.Date <= fechaFin.Date; i = i.AddDays(1))
                    {
                        lFechas.Add(new RangoFechas(i, i));
                    }
                }
                else if (tipoInforme == TipoInforme.Semanal)
                {
                    // Ranges step seven days from the Monday, each spanning through Sunday.
                    for (DateTime i = fechaIni; i.Date <= fechaFin.Date; i = i.AddDays(7))
                    {
                        lFechas.Add(new RangoFechas(i, i.AddDays(6)));
                    }
                }
                else if (tipoInforme == TipoInforme.Mensual)
                {
                    for (DateTime i = fechaIni; i.Date <= fechaFin.Date; i = i.AddMonths(1))
                    {
                        // The ranges start on the 1st, so AddMonths stays on day 1. Each range
                        // ends the day before the next month, so it still reaches the month's last
                        // day even when fechaFin was capped.
                        lFechas.Add(new RangoFechas(i, i.AddMonths(1).AddDays(-1)));
                    }
                }
                else if (tipoInforme == TipoInforme.Anual)
                {
                    for (DateTime i = fechaIni; i.Date <= fechaFin.Date; i = i.AddYears(1))
                    {
                        // Each year range runs from 1 January to 31 December.
                        lFechas.Add(new RangoFechas(i, i.AddYears(1).AddDays(-1)));
                    }
                }
                else
                {
                    // Any other report type gets one range covering the whole, possibly capped,
                    // span.
                    lFechas.Add(new RangoFechas(fechaIni, fechaFin));
                }
                return lFechas;
            }
        }
    }
}
