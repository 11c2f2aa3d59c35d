using PelveBex;
using static PelveBex.GestorClase;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BellaTix.ConfiguracionRecursosXML
{
	public class Acceso_SMARTAir : ConfiguracionRecursoXML
	{
		#region Propiedades
		/* Configurados desde el repositorio */
		//El nombre del acceso debe ser único en un mismo centro
		[Category("1DatosBasicos")]
		public String NombreAccesoSMARTAir { get; set; } = "";

		[Category("1DatosBasicos")]
		public int IDAccesoSMARTAir { get; set; }

		[Category("1DatosBasicos")]
		public int TiempoApertura { get; set; }
		
		[Category("1DatosBasicos")]
		public Boolean PuertaAltoTrafico { get; set; }
		
		[Category("1DatosBasicos")]
		public String CodigoPIN { get; set; }
		
		[Category("1DatosBasicos")]
		public Boolean PrivacidadVencePaso { get; set; }
		
		[Category("1DatosBasicos")]
		public Boolean RegistrarManilla { get; set; }
		
		[Category("1DatosBasicos")]
		public Boolean ConPulsador { get; set; }
		#endregion

		#region Métodos básicos

		/// <summary>
		/// Values come from the repository and are not checked here.
		/// </summary>
		internal override void Validar()
		{
			//Las comprobaciones sobre datos erroneos se hacen en el repositorio
		}

		public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, 
			ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
		{
			//No hay requisitos de compatibilidad
		} 
		#endregion

		/// <summary>
		/// Marks every field read-only, so the SMARTAir access cannot be edited in this form.
		/// </summary>
		public void PostLayoutGestorClase(GestorClase gc)
		{
			//Todos los campos de un acceso deben ser de sólo lectura. Los valores se obtienen del repositorio
			List<GestorClase.Campo> lCampos = gc.Configuracion;
			foreach (GestorClase.Campo c in lCampos)
			{
				c.SoloLectura = true;
			}
		}

	}
}
