/*
 * Checks and edits the settings of an ABG Systems antenna that feeds a concentrator. Validar first
 * runs the RoamAlert device rules from the base class, then checks power, the connector number and
 * the code. PostLayoutGestorClase links the editor's Servicio field to the laundry fields: they
 * are shown only while the service is Lavanderia, and a change handler keeps them in step
 * afterwards. The laundry-state combo gets its choices from the LAV_TipoAntenaLogs table whenever
 * its data source is read.
 */
using PelveBex;
using static PelveBex.GestorClase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BellaTix.Properties;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
	/// <summary>
	/// Parámetros de configuración de Antena ABG Systems
	/// </summary>
	public class Antena_ABGSystems : DispositivoRoamAlert
	{
		#region Propiedades
		[Category("1DatosBasicos")]
        public Concentrador_ID_ISC_LRU1002_EU.ServicioConcentrador Servicio { get; set; }

		/// <summary>
		/// Hidden from the editor, so only Validar's range of 1 to 20 guards the default of 10.
		/// </summary>
		[Category("1DatosBasicos"), Browsable(false)]
		public int Power { get; set; } = 10;

		[Category("1DatosBasicos")]
		public int ConexionConcentrador { get; set; } = 1;
		#endregion

		#region Propiedades de lavandería

		[Category("2Lavanderia"), GestorClase.Combo("Datasource_EstadosLavanderia", "Texto", "Valor")]
		public int EstadoPrenda { get; set; }

		/// <summary>
		/// Kept out of the XML with XmlIgnore. It is only the combo's data source for EstadoPrenda,
		/// built from the database on every read.
		/// </summary>
		[XmlIgnore, Browsable(false), GestorClase.Obligatorio(true)]
		public List<ParCombo> Datasource_EstadosLavanderia
		{
			get
			{
				using (BD.BDDataContext bd = new BD.BDDataContext())
				{
					// The list is built inside the using block with ToList, so the query runs
					// before the context is disposed.
					return (from x in bd.LAV_TipoAntenaLogs
							select new ParCombo(x.Nombre, x.ID)).ToList();
				}
			}
		}
		#endregion

		#region Métodos básicos

		/// <summary>
		/// Checks stop at the first failing rule, and the base rules run before the antenna's own.
		/// </summary>
		internal override void Validar()
		{
			base.Validar();
			//Reglas específicas para ABG Systems

			if (Power < 1 || Power > 20)
			{
				throw new Excepcion_Propiedad("Potencia", "La potencia es configurable entre 1 y 20.");
			}
			if (ConexionConcentrador < 1 || ConexionConcentrador > 4)
			{
				throw new Excepcion_Propiedad("Número de conexión en concentrador",
								"Las conexiones disponibles en el concentrador son de la 1 a la 4.");
			}
			//El código se corresponde con el formato APPP.SSSSSS
			//La antena solo admite un byte
			UInt32 ui_CodigoAntena = Codigo_UInt >> 16 & 0x0000ff;
			// Shift comes before &, so this keeps bits 16 to 23 of the code. For example,
			// 0x00010005 gives 1 and is rejected, while 0x01000005 gives 0 and passes.
			if (ui_CodigoAntena != 0)
			{
				throw new Excepcion_Propiedad("Codigo", Resources.ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnaAntenaNX9781);
			}
		}

		public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, 
			ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
		{
			//Una misma antena no va a ser compartida por varios recursos.
		}
		#endregion

		#region Métodos de layout
		/// <summary>
		/// Subscribes before applying the starting visibility. Later service changes go through
		/// OnCambiarServicio.
		/// </summary>
		public void PostLayoutGestorClase(GestorClase gestorClase)
		{
			if (gestorClase["Servicio"] != null)
			{
				gestorClase["Servicio"].ValorCambiado += OnCambiarServicio;
			}
			MostrarEstadoLavanderia(gestorClase, EsServicioLavanderia((Concentrador_ID_ISC_LRU1002_EU.ServicioConcentrador)gestorClase["Servicio"].Valor));
		}

		private bool EsServicioLavanderia(Concentrador_ID_ISC_LRU1002_EU.ServicioConcentrador servicio)
		{
			return servicio == Concentrador_ID_ISC_LRU1002_EU.ServicioConcentrador.Lavanderia;
		}

		private void MostrarEstadoLavanderia(GestorClase gestorClase, bool esVisible)
		{
			// Hides both the whole 2Lavanderia category and the EstadoPrenda field.
			gestorClase["2Lavanderia"].Visible = esVisible;
			gestorClase["EstadoPrenda"].Visible = esVisible;
		}

		private void OnCambiarServicio(object sender, GestorClase.Campo campo, EventArgs e)
		{
			GestorClase gc = sender as GestorClase;
			MostrarEstadoLavanderia(gc, EsServicioLavanderia((Concentrador_ID_ISC_LRU1002_EU.ServicioConcentrador)gc["Servicio"].Valor));
		}

		#endregion
	}
}
