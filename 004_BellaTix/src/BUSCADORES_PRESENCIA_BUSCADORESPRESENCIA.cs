/*
 * Builds search configurations for time-record reports (weekly, monthly, yearly, by period and by
 * workday type) and the callbacks that fill their result tables. Each PREA_ factory calls a shared
 * basic builder with a title resource, a description resource, a key, a fill method, the date
 * field "FechaEntrada" and a date format, then reshapes the result column list. Each fill method
 * receives the configuration as its sender, looks up the "FechaEntrada" date-range search field
 * and passes both to a loader with a report type and a key. A fill method therefore relies on its
 * configuration still holding a "FechaEntrada" search field when it runs.
 */
using BD;
using PelveBex;
using System;
using System.Data;
using System.Linq;
using System.Threading;

namespace BellaTix
{
	public static partial class Buscadores
	{
		public partial class BuscadoresPresencia
		{
			/// <summary>
			/// Weekly configuration: it drops six per-day detail columns from the basic set, then
			/// appends 21 summary columns in three blocks of seven (theoretical, worked, balance),
			/// each ordered Monday to Sunday, and finally a week-number column. Every day column is
			/// formatted as consolidated hours and minutes and summed in the footer. Headers come
			/// from the current UI culture's day names, read when this method runs; for example,
			/// under a Spanish UI culture the Monday theoretical header becomes "lunes" followed by
			/// the Teoricas resource text. A configuration built under one culture keeps those
			/// headers.
			/// </summary>
			public static PGConfigBuscador PREA_BuscadorFichajesSemanales()
			{
				PGConfigBuscadorDataTablePresencia pGConfigBuscadorDataTablePresencia = Buscadores.BuscadoresPresencia.BuscadorBasicoFichajesPeriodo(Properties.Resources.Buscadores_FichajesSemanales, Properties.Resources.Clases_InformeDeFichajesSemanales, "FichajesSemanales", Buscadores.BuscadoresPresencia.BuscadorFichajesSemanales_RellenarDataTable, "FechaEntrada", PGFormatoFecha.NombreDiaSemanaDdMm);
				// RemoveAll drops every column whose Campo matches and does nothing if none does,
				// so these six lines do not fail if the basic builder omitted a column. The same
				// six removals are repeated in the monthly, yearly and period factories.
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "Fecha");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "DiaSemana");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "Marcajes");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "HorarioTeorico");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "IDTipoJornada");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "TipoJornada");
				// The Campo keys such as "LunesTeorico" are fixed strings that do not depend on
				// culture; only the header text is localised. Changing a key changes which data
				// column the result column is bound to.
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("LunesTeorico", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Monday)} {Properties.Resources.Teoricas}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("MartesTeorico", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Tuesday)} {Properties.Resources.Teoricas}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("MiercolesTeorico", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Wednesday)} {Properties.Resources.Teoricas}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("JuevesTeorico", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Thursday)} {Properties.Resources.Teoricas}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("ViernesTeorico", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Friday)} {Properties.Resources.Teoricas}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("SabadoTeorico", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Saturday)} {Properties.Resources.Teoricas}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("DomingoTeorico", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Sunday)} {Properties.Resources.Teoricas}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				// Worked-time headers are the bare day name, with no resource suffix, so they
				// differ from the theoretical and balance headers only by that missing text.
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("LunesTrabajado", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Monday)}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("MartesTrabajado", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Tuesday)}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("MiercolesTrabajado", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Wednesday)}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("JuevesTrabajado", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Thursday)}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("ViernesTrabajado", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Friday)}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("SabadoTrabajado", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Saturday)}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("DomingoTrabajado", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Sunday)}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				// Balance columns append the Saldo resource after the day name and use the same
				// hour-minute format and footer sum as the other two blocks.
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("LunesSaldo", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Monday)} {Properties.Resources.Saldo}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("MartesSaldo", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Tuesday)} {Properties.Resources.Saldo}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("MiercolesSaldo", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Wednesday)} {Properties.Resources.Saldo}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("JuevesSaldo", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Thursday)} {Properties.Resources.Saldo}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("ViernesSaldo", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Friday)} {Properties.Resources.Saldo}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("SabadoSaldo", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Saturday)} {Properties.Resources.Saldo}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("DomingoSaldo", $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Sunday)} {Properties.Resources.Saldo}", bVisible: true, PGCampoResultado.FormatoResultado.ConsolidadaHoraMinutos, PGCampoResultado.AccionFooter.Sumar));
				// This overload takes no format or footer action, so the week number is shown as
				// it comes and is not summed at the bottom.
				pGConfigBuscadorDataTablePresencia.CamposResultado.Add(new PGCampoResultado("NumSemana", Properties.Resources.Semana, bVisible: true));
				return pGConfigBuscadorDataTablePresencia;
			}

			/// <summary>
			/// Fill callback for the weekly search. The sender must be a
			/// PGConfigBuscadorDataTablePresencia; if it is not, the as-cast yields null and
			/// reading CamposBusqueda throws NullReferenceException. FirstOrDefault returns null
			/// when there is no "FechaEntrada" field, and casting that null to
			/// PGCampoBusqueda_RangoFecha succeeds, so null is handed to CargarFichajesTabla. If
			/// the field exists but is another PGCampoBusqueda subtype, the cast throws
			/// InvalidCastException. The loader gets TipoInforme.Semanal together with the key
			/// "FichajesDiarios".
			/// </summary>
			public static DataTable BuscadorFichajesSemanales_RellenarDataTable(object sender, DataTable tabla)
			{
				return CargarFichajesTabla(sender as PGConfigBuscadorDataTablePresencia, (PGCampoBusqueda_RangoFecha)(sender as PGConfigBuscadorDataTablePresencia).CamposBusqueda.FirstOrDefault((PGCampoBusqueda x) => x.Campo == "FechaEntrada"), TipoInforme.Semanal, "FichajesDiarios");
			}

			/// <summary>
			/// Monthly configuration: it removes the same six detail columns as the weekly one but
			/// adds no per-day columns, so its result columns are whatever the basic builder
			/// produced minus those six.
			/// </summary>
			public static PGConfigBuscador PREA_BuscadorFichajesMensuales()
			{
				// Uses the monthly title and a separate description resource, with the same
				// "FechaEntrada" field and day-name date format as the weekly search.
				PGConfigBuscadorDataTablePresencia pGConfigBuscadorDataTablePresencia = Buscadores.BuscadoresPresencia.BuscadorBasicoFichajesPeriodo(Properties.Resources.Buscadores_FichajesMensuales, Properties.Resources.Buscadores_VistaDeLosFichajesAgrupadosPorMeses, "FichajesMensuales", Buscadores.BuscadoresPresencia.BuscadorFichajesMensuales_RellenarDataTable, "FechaEntrada", PGFormatoFecha.NombreDiaSemanaDdMm);
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "Fecha");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "DiaSemana");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "Marcajes");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "HorarioTeorico");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "IDTipoJornada");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "TipoJornada");
				return pGConfigBuscadorDataTablePresencia;
			}

			/// <summary>
			/// Same lookup and failure cases as the weekly callback, but asks the loader for
			/// TipoInforme.Mensual with the key "FichajesMensuales".
			/// </summary>
			public static DataTable BuscadorFichajesMensuales_RellenarDataTable(object sender, DataTable tabla)
			{
				return CargarFichajesTabla(sender as PGConfigBuscadorDataTablePresencia, (PGCampoBusqueda_RangoFecha)(sender as PGConfigBuscadorDataTablePresencia).CamposBusqueda.FirstOrDefault((PGCampoBusqueda x) => x.Campo == "FechaEntrada"), TipoInforme.Mensual, "FichajesMensuales");
			}

			/// <summary>
			/// Yearly configuration, built like the monthly one: the same six columns are removed
			/// and nothing is added.
			/// </summary>
			public static PGConfigBuscador PREA_BuscadorFichajesAnuales()
			{
				// Unlike the other factories here, this one passes
				// PGFormatoFecha.FechaHoraDdMmYyyy_hhmmss, so the date field uses a full date and
				// time format rather than the day name with day and month.
				PGConfigBuscadorDataTablePresencia pGConfigBuscadorDataTablePresencia = Buscadores.BuscadoresPresencia.BuscadorBasicoFichajesPeriodo(Properties.Resources.Buscadores_FichajesAnuales, Properties.Resources.Buscadores_VistaDeLosFichajesConLaInformacionAgrupadaPorA_Etc, "FichajesAnuales", Buscadores.BuscadoresPresencia.BuscadorFichajesAnuales_RellenarDataTable, "FechaEntrada", PGFormatoFecha.FechaHoraDdMmYyyy_hhmmss);
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "Fecha");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "DiaSemana");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "Marcajes");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "HorarioTeorico");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "IDTipoJornada");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "TipoJornada");
				return pGConfigBuscadorDataTablePresencia;
			}

			/// <summary>
			/// Same lookup and failure cases as the weekly callback, but asks the loader for
			/// TipoInforme.Anual with the key "FichajesAnuales".
			/// </summary>
			public static DataTable BuscadorFichajesAnuales_RellenarDataTable(object sender, DataTable tabla)
			{
				return CargarFichajesTabla(sender as PGConfigBuscadorDataTablePresencia, (PGCampoBusqueda_RangoFecha)(sender as PGConfigBuscadorDataTablePresencia).CamposBusqueda.FirstOrDefault((PGCampoBusqueda x) => x.Campo == "FechaEntrada"), TipoInforme.Anual, "FichajesAnuales");
			}

			/// <summary>
			/// Period configuration, built like the monthly one, with the same six removals. The
			/// date range chosen on "FechaEntrada" sets the span, since no fixed week, month or
			/// year grouping is configured here.
			/// </summary>
			public static PGConfigBuscador PREA_BuscadorFichajesPorPeriodo()
			{
				// Registered under the key "FichajesPeriodo", which is also the key its callback
				// passes to the loader.
				PGConfigBuscadorDataTablePresencia pGConfigBuscadorDataTablePresencia = Buscadores.BuscadoresPresencia.BuscadorBasicoFichajesPeriodo(Properties.Resources.Buscadores_PresenciaPorPeriodo, Properties.Resources.Buscadores_VistaDeLosFichajesConLaInformacionAgrupada, "FichajesPeriodo", Buscadores.BuscadoresPresencia.BuscadorFichajesPeriodo_RellenarDataTable, "FechaEntrada", PGFormatoFecha.NombreDiaSemanaDdMm);
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "Fecha");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "DiaSemana");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "Marcajes");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "HorarioTeorico");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "IDTipoJornada");
				pGConfigBuscadorDataTablePresencia.CamposResultado.RemoveAll((PGCampoResultado x) => x.Campo == "TipoJornada");
				return pGConfigBuscadorDataTablePresencia;
			}

			/// <summary>
			/// Same lookup and failure cases as the weekly callback, but asks the loader for
			/// TipoInforme.Periodo with the key "FichajesPeriodo".
			/// </summary>
			public static DataTable BuscadorFichajesPeriodo_RellenarDataTable(object sender, DataTable tabla)
			{
				return CargarFichajesTabla(sender as PGConfigBuscadorDataTablePresencia, (PGCampoBusqueda_RangoFecha)(sender as PGConfigBuscadorDataTablePresencia).CamposBusqueda.FirstOrDefault((PGCampoBusqueda x) => x.Campo == "FechaEntrada"), TipoInforme.Periodo, "FichajesPeriodo");
			}

			/// <summary>
			/// Workday-type configuration: it uses a different basic builder,
			/// BuscadorBasicoTiposJornada, and returns the result as is. Because no columns are
			/// removed, any IDTipoJornada or TipoJornada columns that builder defines stay in
			/// place.
			/// </summary>
			public static PGConfigBuscador PREA_BuscadorTipoJornada()
			{
				return Buscadores.BuscadoresPresencia.BuscadorBasicoTiposJornada(Properties.Resources.Buscadores_DiasTrabajadosPorTipoDeJornada, Properties.Resources.Buscadores_VistaConLosDiasTrabajadosAgrupadosPorTipoDeJor_Etc, "TiposJornada", Buscadores.BuscadoresPresencia.BuscadorTiposJornada_RellenarDataTable, "FechaEntrada", PGFormatoFecha.NombreDiaSemanaDdMm);
			}

			/// <summary>
			/// Fill callback for the workday-type search. It shares the sender cast and
			/// "FechaEntrada" lookup of the other callbacks, with the same null and cast cases. It
			/// calls CargarTiposJornadaTabla instead of CargarFichajesTabla and passes
			/// TipoInforme.Diario with the key "FichajesDiarios".
			/// </summary>
			public static DataTable BuscadorTiposJornada_RellenarDataTable(object sender, DataTable tabla)
			{
				return CargarTiposJornadaTabla(sender as PGConfigBuscadorDataTablePresencia, (PGCampoBusqueda_RangoFecha)(sender as PGConfigBuscadorDataTablePresencia).CamposBusqueda.FirstOrDefault((PGCampoBusqueda x) => x.Campo == "FechaEntrada"), TipoInforme.Diario, "FichajesDiarios");
			}
		}
	}
}
