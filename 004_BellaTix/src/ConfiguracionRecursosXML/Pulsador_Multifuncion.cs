/*
 * Configures a multifunction push-button with three inputs, ConfigE1 to ConfigE3, all wired on the
 * module given by ModuloOrigen. Each input holds an action, its wiring position and polarity, and
 * an optional output it drives on another module. Validar checks each input against ModuloOrigen
 * and then rejects inputs that share a position. In the editor, PostLayoutGestorClase ties field
 * visibility to the chosen action. EsCompatibleConRecurso passes each input's position, together
 * with the source module as an int, to the inherited ValidarPosicionCableada.
 */
using BD;
using BellaTix.Properties;
using PelveBex;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
	public class Pulsador_Multifuncion : ConfiguracionRecursoXML
	{
		/// <summary>
		/// ActualizarInterfaz compares raw ints, 0 for ALARMA and 4 for NINGUNA, so reordering
		/// these members changes which fields it shows.
		/// </summary>
		public enum AccionEntrada
		{
			ALARMA=0,
			ACTIVAR,
			DESACTIVAR,
			PERMUTAR,
			NINGUNA
		}

		/// <summary>
		/// Validar groups these values by range: 0 is the terminal itself, 1 to 15 are wired
		/// modules and 128 to 143 are wireless modules.
		/// </summary>
		public enum ModuloCableado
		{
			TERMINAL = 0,
			MODULO_1 = 1,
			MODULO_2 = 2,
			MODULO_3 = 3,
			MODULO_4 = 4,
			MODULO_5 = 5,
			MODULO_6 = 6,
			MODULO_7 = 7,
			MODULO_8 = 8,
			MODULO_9 = 9,
			MODULO_10 = 10,
			MODULO_11 = 11,
			MODULO_12 = 12,
			MODULO_13 = 13,
			MODULO_14 = 14,
			MODULO_15 = 15,
			MODULO_IN_1 = 128,
			MODULO_IN_2 = 129,
			MODULO_IN_3 = 130,
			MODULO_IN_4 = 131,
			MODULO_IN_5 = 132,
			MODULO_IN_6 = 133,
			MODULO_IN_7 = 134,
			MODULO_IN_8 = 135,
			MODULO_IN_9 = 136,
			MODULO_IN_10 = 137,
			MODULO_IN_11 = 138,
			MODULO_IN_12 = 139,
			MODULO_IN_13 = 140,
			MODULO_IN_14 = 141,
			MODULO_IN_15 = 142,
			MODULO_IN_16 = 143
		}


		public enum PolaridadEntrada
		{
			NA = 0,
			NC = 1,
			CAMBIO = 2
		}

		public enum TipoPrioridadAlarma
		{
			NORMAL = 0,
			BAÑO = 1,
			MONITOR = 2,
			MEDICO = 3,
			ALARMASOLONOCHE = 4,
			ALARMASINAUDIO = 5,
			ALARMASINAUDIOSOLONOCHE = 6,
			ATENDERPRESENCIA = 7,
            BANOSILENCIOSA = 8
		}


		/// <summary>
		/// ExpandableObjectConverter lets a property grid expand each input in place, and the
		/// numeric prefixes on the category names keep the groups in order.
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public class ConfiguracionEntrada
		{
			AccionEntrada _Accion;
			[Category("01Accion")]
			[GestorClase.Obligatorio(true)]
			public AccionEntrada Accion
			{
				get
				{
					return _Accion;
				}
				set
				{
					_Accion = value;
				}
			}
			ModuloCableado? _Modulo;
			[Category("02Entrada")]
			[GestorClase.Obligatorio(true)]
			public ModuloCableado? Modulo
			{
				get
				{
					return _Modulo;
				}
				set
				{
					_Modulo = value;
				}
			}
			/// <summary>
			/// The parameterless constructor leaves Posicion at 1 and Modulo null; the other
			/// constructor sets both.
			/// </summary>
			int? _Posicion = 1;
			[Category("02Entrada")]
			[GestorClase.Obligatorio(true)]
			public int? Posicion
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
			PolaridadEntrada _Polaridad;
			[Category("02Entrada")]
			[GestorClase.Obligatorio(true)]
			public PolaridadEntrada Polaridad
			{
				get
				{
					return _Polaridad;
				}
				set
				{
					_Polaridad = value;
				}
			}
			ModuloCableado? _ModuloDestino;
			[Category("03Salida")]
			public ModuloCableado? ModuloDestino
			{
				get
				{
					return _ModuloDestino;
				}
				set
				{
					_ModuloDestino = value;
				}
			}
			int? _PosicionSalida;
			[Category("03Salida")]
			public int? PosicionSalida
			{
				get
				{
					return _PosicionSalida;
				}
				set
				{
					_PosicionSalida = value;
				}
			}
			TipoPrioridadAlarma _Prioridad;
			[Category("04Alarmas")]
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
			
			public ConfiguracionEntrada() { }

			/// <summary>
			/// Sets Modulo to TERMINAL and Prioridad to NORMAL whatever the caller passes, so only
			/// position, polarity, action and output come from the arguments.
			/// </summary>
			public ConfiguracionEntrada(int posicion, PolaridadEntrada polaridad, AccionEntrada accion, ModuloCableado? moduloDestino, int? posicionSalida)
			{
				this._Modulo = ModuloCableado.TERMINAL;
				this._Posicion = posicion;
				this._Polaridad = polaridad;
				this._Accion = accion;
				this._ModuloDestino = moduloDestino;
				this._PosicionSalida = posicionSalida;
				this._Prioridad = TipoPrioridadAlarma.NORMAL;
			}

			/// <summary>
			/// Subscribes to changes of Accion and then applies the visibility rules once, so the
			/// form matches the current action before any edit; each call adds another handler.
			/// </summary>
			public void PostLayoutGestorClase(GestorClase gc)
			{
				if (gc == null)
					return;

				if (gc["Accion"] != null)
				{
					gc["Accion"].ValorCambiado += new GestorClase.Delegate_ValorCambiado(ActualizarInterfaz);
				}
				ActualizarInterfaz(gc);

			}
			/// <summary>
			/// Event handler form that forwards the sender as a GestorClase to the overload below.
			/// </summary>
			void ActualizarInterfaz(object sender, GestorClase.Campo campo, EventArgs e)
			{
				ActualizarInterfaz(sender as GestorClase);
			}

			/// <summary>
			/// Alarm fields (ZonaInstalacion, Prioridad, the 04Alarmas group) are shown only for
			/// ALARMA (0), and the input wiring fields are hidden only for NINGUNA (4); a field
			/// missing from gc is skipped.
			/// </summary>
			void ActualizarInterfaz(GestorClase gc)
			{
				if (gc["ZonaInstalacion"] != null && gc["Accion"] != null)
				{
					gc["ZonaInstalacion"].Visible = ((int)gc["Accion"].Valor) == 0;// (AccionEntrada.ALARMA);
				}
				if (gc["Prioridad"] != null && gc["Accion"] != null)
				{
					gc["Prioridad"].Visible = ((int)gc["Accion"].Valor) == 0;// (AccionEntrada.ALARMA);
				}
				if (gc["04Alarmas"] != null && gc["Accion"] != null)
				{
					gc["04Alarmas"].Visible = ((int)gc["Accion"].Valor) == 0;// (AccionEntrada.ALARMA);
				}
				if (gc["Modulo"] != null && gc["Accion"] != null)
				{
					gc["Modulo"].Visible = ((int)gc["Accion"].Valor) != 4;// (AccionEntrada.NINGUNA);
				}
				if (gc["Posicion"] != null && gc["Accion"] != null)
				{
					gc["Posicion"].Visible = ((int)gc["Accion"].Valor) != 4;// (AccionEntrada.NINGUNA);
				}
				if (gc["Polaridad"] != null && gc["Accion"] != null)
				{
					gc["Polaridad"].Visible = ((int)gc["Accion"].Valor) != 4;// (AccionEntrada.NINGUNA);
				}
			}

			/// <summary>
			/// Checks the position against the module passed in, not this input's own Modulo
			/// property. With a null Posicion, the lifted comparisons are false, so the range check
			/// passes.
			/// </summary>
			public void Validar(ModuloCableado modulo)
			{
				// The terminal has inputs 1 to 6, while wired and wireless modules have inputs 1
				// to 4; for example, position 5 is valid on TERMINAL but throws on MODULO_2.
				if (modulo == ModuloCableado.TERMINAL)
				{
					if (Posicion < 1 || Posicion > 6)
						throw new Excepcion_Propiedad("Posicion", Resources.ConfiguracionRecursoXML_LasEntradasInternasDelTerminalDebenIrDe1A6);
				}

				else if (modulo >= ModuloCableado.MODULO_1 && modulo <= ModuloCableado.MODULO_15)
				{
					if (Posicion < 1 || Posicion > 4)
						throw new Excepcion_Propiedad("Posicion", Resources.ConfiguracionRecursoXML_LasEntradasDeModulosCableadosDebenIrDe1A4);
				}

				else if (modulo >= ModuloCableado.MODULO_IN_1 && modulo <= ModuloCableado.MODULO_IN_16)
				{
					if (Posicion < 1 || Posicion > 4)
						throw new Excepcion_Propiedad("Posicion", Resources.ConfiguracionRecursoXML_LasEntradasDeModulosInalambricosDebenIrDe1A4);
				}

				// NINGUNA needs no destination output, so the output checks are skipped entirely.
				if (Accion != AccionEntrada.NINGUNA)
				{
					if (Accion == AccionEntrada.ALARMA)
					{
						// For ALARMA the output is optional, but setting either ModuloDestino or
						// PosicionSalida makes both required.
						if (PosicionSalida == null && ModuloDestino == null)
						{
							// no se requiere
						}
						else
						{
							if (PosicionSalida == null)
								throw new Excepcion_Propiedad("PosicionSalida", Resources.ConfiguracionRecursoXML_LaAccionRequireConfigurarUnaSalidaDeDestino);

							if (ModuloDestino == null)
								throw new Excepcion_Propiedad("ModuloDestino", Resources.ConfiguracionRecursoXML_LaAccionRequireConfigurarModuloDeDestino);

							if (ModuloDestino == BellaTix.ConfiguracionRecursosXML.Pulsador_Multifuncion.ModuloCableado.TERMINAL)
								throw new Excepcion_Propiedad("ModuloDestino", Resources.ConfiguracionRecursoXML_ElTerminalNoAdmiteActuarSobreSalidas);

							// Wired destinations take outputs 1 or 2, and wireless ones take
							// outputs 1 to 6; for example, MODULO_IN_3 (130) lies in 128 to 143,
							// so output 5 passes and output 7 throws.
							if ((int)ModuloDestino.Value >= (int)ModuloCableado.MODULO_1 &&
								(int)ModuloDestino.Value <= (int)ModuloCableado.MODULO_15)
							{
								if (PosicionSalida < 1 || PosicionSalida > 2)
									throw new Excepcion_Propiedad("PosicionSalida", Resources.ConfiguracionRecursoXML_LaSalidaDeModulosCableadosDebenSer1O2);
							}

							else if ((int)ModuloDestino.Value >= (int)ModuloCableado.MODULO_IN_1 &&
								(int)ModuloDestino.Value <= (int)ModuloCableado.MODULO_IN_16)
							{
								if (PosicionSalida < 1 || PosicionSalida > 6)
									// Actualmente se permiten 6 salidas por módulo inalámbrico
									throw new Excepcion_Propiedad("PosicionSalida", Resources.ConfiguracionRecursoXML_LasSalidasDeModulosInalambricosDebenIrDe1A6);
							}
						}
					}
					else
					{
						// ACTIVAR, DESACTIVAR and PERMUTAR act on an output, so here both
						// destination fields are always required and go through the same range
						// checks as above.
						if (PosicionSalida == null)
							throw new Excepcion_Propiedad("PosicionSalida", Resources.ConfiguracionRecursoXML_LaAccionRequireConfigurarUnaSalidaDeDestino);

						if (ModuloDestino == null)
							throw new Excepcion_Propiedad("ModuloDestino", Resources.ConfiguracionRecursoXML_LaAccionRequireConfigurarModuloDeDestino);

						if (ModuloDestino == BellaTix.ConfiguracionRecursosXML.Pulsador_Multifuncion.ModuloCableado.TERMINAL)
							throw new Excepcion_Propiedad("ModuloDestino", Resources.ConfiguracionRecursoXML_ElTerminalNoAdmiteActuarSobreSalidas);

						if ((int)ModuloDestino.Value >= (int)ModuloCableado.MODULO_1 &&
							(int)ModuloDestino.Value <= (int)ModuloCableado.MODULO_15)
						{
							if (PosicionSalida < 1 || PosicionSalida > 2)
								throw new Excepcion_Propiedad("PosicionSalida", Resources.ConfiguracionRecursoXML_LaSalidaDeModulosCableadosDebenSer1O2);
						}

						else if ((int)ModuloDestino.Value >= (int)ModuloCableado.MODULO_IN_1 &&
							(int)ModuloDestino.Value <= (int)ModuloCableado.MODULO_IN_16)
						{
							if (PosicionSalida < 1 || PosicionSalida > 6) // Actualmente se permiten 6 salidas por módulo inalámbrico
								throw new Excepcion_Propiedad("PosicionSalida", Resources.ConfiguracionRecursoXML_LasSalidasDeModulosInalambricosDebenIrDe1A6);
						}
					}
				}
			}
		}

		/// <summary>
		/// The three defaults use positions 1, 2 and 3, so a fresh object passes the
		/// duplicate-position check in Validar.
		/// </summary>
		ConfiguracionEntrada _ConfigE1 = new ConfiguracionEntrada(1, PolaridadEntrada.NA, AccionEntrada.PERMUTAR, ModuloCableado.TERMINAL, 1);
		[Category("ZAcciones")]
		public ConfiguracionEntrada ConfigE1
		{
			get
			{
				return _ConfigE1;
			}
			set
			{
				_ConfigE1 = value;
			}
		}
		ConfiguracionEntrada _ConfigE2 = new ConfiguracionEntrada(2, PolaridadEntrada.NA, AccionEntrada.PERMUTAR, ModuloCableado.TERMINAL, 2);
		[Category("ZAcciones")]
		public ConfiguracionEntrada ConfigE2
		{
			get
			{
				return _ConfigE2;
			}
			set
			{
				_ConfigE2 = value;
			}
		}
		/// <summary>
		/// The third input defaults to a normally closed alarm pointing at output 4.
		/// </summary>
		ConfiguracionEntrada _ConfigE3 = new ConfiguracionEntrada(3, PolaridadEntrada.NC, AccionEntrada.ALARMA, ModuloCableado.TERMINAL, 4);
		[Category("ZAcciones")]
		public ConfiguracionEntrada ConfigE3
		{
			get
			{
				return _ConfigE3;
			}
			set
			{
				_ConfigE3 = value;
			}
		}

		/// <summary>
		/// The module that wires all three inputs. Validar checks positions against it, Orden
		/// derives from it, and EsCompatibleConRecurso passes it on; it is hidden from the grid but
		/// still serialized.
		/// </summary>
		ModuloCableado _ModuloOrigen;
		[Browsable(false)]
		public ModuloCableado ModuloOrigen
		{
			get
			{
				return _ModuloOrigen;
			}
			set
			{
				_ModuloOrigen = value;
			}
		}

        /// <summary>
        /// Computed sort key, so it is excluded from XML; for example, TERMINAL gives 0, MODULO_2
        /// gives 200 and MODULO_IN_1 (128) gives 12800.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore()]
        public int Orden
        {
            get
            {
                return ((int)_ModuloOrigen) * 100;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public override bool ValidarSiNoInstalado
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// Per-input checks run first, so a range error is reported before a clash. In the clash
		/// test, two null positions compare equal and are treated as a clash; for example, E1 at 2
		/// and E3 at 2 throws.
		/// </summary>
		internal override void Validar()
		{
			_ConfigE1.Validar(_ModuloOrigen);
			_ConfigE2.Validar(_ModuloOrigen);
			_ConfigE3.Validar(_ModuloOrigen);
			if (_ConfigE1.Posicion == _ConfigE2.Posicion ||
				_ConfigE2.Posicion == _ConfigE3.Posicion ||
				_ConfigE3.Posicion == _ConfigE1.Posicion)
			{
				throw new Excepcion_Propiedad(RecursosGestorClase.Tirador_Inalambrico_Posicion, Resources.ConfiguracionRecursoXML_NoSePuedenConfigurarDiferentesAccionesALaMisma_Etc);
			}
		}

		/// <summary>
		/// Runs the inherited position check once per input. Each call gets that input's position
		/// and ModuloOrigen as an int; for example, MODULO_2 is passed as 2.
		/// </summary>
		public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
		{
			ValidarPosicionCableada(recurso_actual, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual, ConfigE1.Posicion, (int)ModuloOrigen);
			ValidarPosicionCableada(recurso_actual, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual, ConfigE2.Posicion, (int)ModuloOrigen);
			ValidarPosicionCableada(recurso_actual, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual, ConfigE3.Posicion, (int)ModuloOrigen);
		}


	}
}
