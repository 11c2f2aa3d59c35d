using BellaTix.Properties;
using PelveBex;
using static PelveBex.GestorClase;
using PelveBex.LibUsuario;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
	/// <summary>
	/// Dispositivo RF genérico reconocido por el software de alarmas 
	/// DispositivoRF0n
	/// </summary>
	[XmlInclude (typeof(Dispositivo_InalambricoGenerico))]
	public class Tirador_Inalambrico : Dispositivo_RF
	{
		/// <summary>
		/// Besides these values, subclasses also assign ATENDERPRESENCIA through Prioridad.
		/// </summary>
		public enum TipoPrioridadAlarma
		{
			NORMAL,
			BAÑO,
			MONITOR,
			MEDICO
		}

		private Int32? _Posicion;
		private TipoPrioridadAlarma _Prioridad;

		#region Propiedades
		[Category("1ConfiguracionAlarma")]
		public Int32? Posicion
		{
			get
			{
				return _Posicion;
			}

			set
			{
				_Posicion = value;
			}
		}
		[Category("1ConfiguracionAlarma")]
		public TipoPrioridadAlarma Prioridad
		{
			get
			{
				return _Prioridad;
			}

			set
			{
				_Prioridad = value;
			}
		}
		#endregion

		public Tirador_Inalambrico() : base()
		{
		}

		#region Metodos
		/// <summary>
		/// Does not call base.Validar, so the RF code format is not checked here.
		/// </summary>
		internal override void Validar()
		{
			if (!_Posicion.HasValue)
			{
				throw new Excepcion_Propiedad(RecursosGestorClase.Posicion, Resources.ConfiguracionRecursoXML_ElCampoPosicionEsObligatorioYDebeEstarRelleno);
			}
			// Position must lie in the range 1 to 16 inclusive.
			if (_Posicion < 1 || _Posicion > 16)
			{
				throw new Excepcion_Propiedad(RecursosGestorClase.Posicion, Resources.ConfiguracionRecursoXML_ElRangoDeValoresValidosParaElCampoPosicionEsEn_Etc);
			}
		}

		/// <summary>
		/// El identificador de posición debe ser único dentro de una zona
		/// y es obligatorio
		/// </summary>
		public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar,
			ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
		{
			//Compatibilidad por código RF
			base.EsCompatibleConRecurso(recurso_actual, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual);

			//Compatibilidad por posición dentro de zona
			//Si tiene un valor, este debe ser único en toda la zona
			if (zona_actual == null) return;
			if (recursoAValidar.PLA_Zona == null) return;
			if (recursoPadre_Actual != recursoAValidar.IDRecursoPadreREC_Recurso) return;
			if (configAValidar == null) return;
			if (configAValidar is Tirador_Inalambrico || configAValidar.GetType().IsSubclassOf(typeof(Tirador_Inalambrico)))
			{
				// Two nullable values compare equal when both hold the same number.
				if (_Posicion == ((Tirador_Inalambrico)configAValidar).Posicion)
				{
					EnviarExcepcionErrorValidacionRecurso(Resources.Recursos_ErrorEntradaInalambricaRepetida, recursoAValidar.Nombre);
				}
			}
		}
		#endregion
	}
}
