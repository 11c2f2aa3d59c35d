/*
 * Holds the settings of one configurable action, where a source and a source event trigger a
 * destination and a destination event, and packs them into two numeric registers. Combo lists are
 * built in the constructor and extended when ListaPerifericos is assigned. PostLayoutGestorClase
 * subscribes to value changes on the PelveBex.GestorClase editor. After that,
 * ActualizarCamposMostrados shows or hides dependent fields and the Rellenar methods reload the
 * event lists. GetConfiguracion then encodes the chosen values into two ParConfig entries whose
 * identifiers come from the action number, and ToString builds a readable summary from the same
 * lists.
 */
namespace BellaTix.ConfiguracionRecursosXML {
	using BD;
	using ProcesadorFichajesLib;
	using Protocolo.Configuracion;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Xml.Serialization;

	/// <summary>
	/// Configuration for one terminal action, shown through PelveBex.GestorClase. Only fields
	/// relevant to the chosen source and destination are visible, and GetConfiguracion packs the
	/// result into two integer registers.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class NewAccion : ConfiguracionRecursoXML {
		/// <summary>
		/// Source options: the fixed entries 0, -1 and -2 added in the constructor, followed by the
		/// peripherals appended by the ListaPerifericos setter.
		/// </summary>
		private List<PelveBex.ParCombo> _Origenes;
		[XmlIgnore]
		[Browsable(false)]
		public List<PelveBex.ParCombo> Datasource_Origen {
			// ToList hands the editor a new list over the same ParCombo items, so the editor
			// cannot add or remove entries in the backing field.
			get { return _Origenes.ToList(); }
		}
		/// <summary>
		/// Catalogue of source events; its Get method returns the combo entries for one key.
		/// </summary>
		private EventosOrigen _TodosEventosOrigen;

		[XmlIgnore]
		[Browsable(false)]
		public List<PelveBex.ParCombo> Datasource_EventoOrigen {
			// Keyed directly by the current Origen value, whereas RellenarEventosOrigen keys the
			// same catalogue by peripheral type when Origen is above zero.
			get { return _TodosEventosOrigen.Get(Origen); }
		}
		private List<PelveBex.ParCombo> _ZonasOrigen;
		[XmlIgnore]
		[Browsable(false)]
		public List<PelveBex.ParCombo> Datasource_ZonaOrigen {
			get { return _ZonasOrigen.ToList(); }
		}
		/* Parte destino */
		private List<PelveBex.ParCombo> _Acciones;
		[XmlIgnore]
		[Browsable(false)]
		public List<PelveBex.ParCombo> Datasource_Accion {
			get { return _Acciones.ToList(); }
		}
		private List<PelveBex.ParCombo> _Destinos;
		[XmlIgnore]
		[Browsable(false)]
		public List<PelveBex.ParCombo> Datasource_Destino {
			get { return _Destinos.ToList(); }
		}
		/// <summary>
		/// Catalogue of destination events, used like _TodosEventosOrigen but for the destination
		/// side.
		/// </summary>
		private EventosDestino _TodosEventosDestino;
		[XmlIgnore]
		[Browsable(false)]
		public List<PelveBex.ParCombo> Datasource_EventoDestino {
			get { return _TodosEventosDestino.Get( Destino); }
		}
		private List<PelveBex.ParCombo> _ZonasDestino;
		[XmlIgnore]
		[Browsable(false)]
		public List<PelveBex.ParCombo> Datasource_ZonaDestino {
			get { return _ZonasDestino.ToList(); }
		}
		/// <summary>
		/// Colour values 1 to 7 fit in the low three bits of the second register byte, which
		/// GetConfiguracion adds to Porcentaje and the Progresivo flag.
		/// </summary>
		private List<PelveBex.ParCombo> _Color;
		[XmlIgnore]
		[Browsable(false)]
		public List<PelveBex.ParCombo> Datasource_Color {
			get { return _Color.ToList(); }
		}
		/// <summary>
		/// Values 0, 16, 32 and 48 occupy bits 4 and 5, so adding them to a Color below 8 and the
		/// 0x8 Progresivo bit never carries.
		/// </summary>
		private List<PelveBex.ParCombo> _Porcentajes;
		[XmlIgnore]
		[Browsable(false)]
		public List<PelveBex.ParCombo> Datasource_Porcentaje {
			get { return _Porcentajes.ToList(); }
		}

		/* Parte origen */
		[PelveBex.GestorClase.Combo("Datasource_Origen", "Texto", "Valor")]
		public int Origen { get; set; }

		[PelveBex.GestorClase.Combo("Datasource_EventoOrigen", "Texto", "Valor")]
		public int EventoOrigen { get; set; }

		public bool PresenciaVerde { get; set; }

		public bool PresenciaAzul { get; set; }

		public bool PresenciaAmarilla { get; set; }

		[PelveBex.GestorClase.Combo("Datasource_ZonaOrigen", "Texto", "Valor")]
		public int ZonaOrigen { get; set; }

		/* Parte destino */

		[PelveBex.GestorClase.Combo("Datasource_Destino", "Texto", "Valor")]
		public int Destino { get; set; }

		[PelveBex.GestorClase.Combo("Datasource_EventoDestino", "Texto", "Valor")]
		public int EventoDestino { get; set; }

		[PelveBex.GestorClase.Combo("Datasource_Accion", "Texto", "Valor")]
		public int Accion { get; set; }

		/// <summary>
		/// GetConfiguracion multiplies this by ten, so the maximum of 25 gives 250, which still
		/// fits in the single byte it is packed into.
		/// </summary>
		[PelveBex.GestorClase.Min(1)]
		[PelveBex.GestorClase.Max(25)]
		public int TiempoOn { get; set; }

		[PelveBex.GestorClase.Min(1)]
		[PelveBex.GestorClase.Max(25)]
		public int TiempoOff { get; set; }

		/// <summary>
		/// The upper limit of 254 keeps a finite count apart from the 0xFF value that
		/// InfinitosPulsos writes into the same byte.
		/// </summary>
		[PelveBex.GestorClase.Min(1)]
		[PelveBex.GestorClase.Max(254)]
		public int NumeroPulsos { get; set; }

		/// <summary>
		/// When true, GetConfiguracion writes 0xFF into the pulse-count byte in place of
		/// NumeroPulsos.
		/// </summary>
		public bool InfinitosPulsos { get; set; }

		[PelveBex.GestorClase.Combo("Datasource_ZonaDestino", "Texto", "Valor")]
		public int ZonaDestino { get; set; }

		public bool Progresivo { get; set; }

		[PelveBex.GestorClase.Combo("Datasource_Color", "Texto", "Valor")]
		public int Color { get; set; }

		[PelveBex.GestorClase.Combo("Datasource_Porcentaje", "Texto", "Valor")]
		public int Porcentaje { get; set; }

		/// <summary>
		/// Peripheral list that supplies names, types and positions; every lookup helper returns
		/// null or an empty list while it is unset.
		/// </summary>
		List<Periferico> _ListaPerifericos;
		[Browsable(false)]
		public List<Periferico> ListaPerifericos
		{
			// Each assignment renames matching combo entries in place and appends only unseen
			// identifiers, so assigning twice does not duplicate entries. Entries for peripherals
			// missing from the new list stay in the combos.
			set {
				_ListaPerifericos = value;
				_Origenes.AddRange(GetPerifericosOrigen());
				_Destinos.AddRange(GetPerifericosDestino());
			}
			get
			{
				return _ListaPerifericos;
			}
		}

		/// <summary>
		/// Returns the IdTipo of the first peripheral whose Identificador matches, or null when
		/// there is no list or no match. Callers treat null as a reason to hide fields or to skip
		/// encoding.
		/// </summary>
		private int? GetTipoPeriferico(int identificador){
			if (ListaPerifericos == null) {
				return null;
			}
			Periferico p = ListaPerifericos.FirstOrDefault(x => x.Identificador == identificador);
			if(p == null){
				return null;
			}
			return p.IdTipo;
		}
		/// <summary>
		/// Same lookup as GetTipoPeriferico, returning Posicion. GetConfiguracion subtracts one
		/// from it to get a zero-based slot.
		/// </summary>
		private int? GetPosicionPeriferico(int identificador){
			if (ListaPerifericos == null) {
				return null;
			}
			Periferico p = ListaPerifericos.FirstOrDefault(x => x.Identificador == identificador);
			if(p == null){
				return null;
			}
			return p.Posicion;
		}
		/// <summary>
		/// Builds only the new source entries. Peripherals already present in _Origenes get their
		/// text refreshed here instead of being returned.
		/// </summary>
		private List<PelveBex.ParCombo> GetPerifericosOrigen() {
			List<PelveBex.ParCombo> ret = new List<PelveBex.ParCombo>();
			if (ListaPerifericos == null) {
				return ret;
			}
			// Only these seven type codes can act as a source. Other peripherals never appear in
			// the source combo.
			foreach (Periferico p in ListaPerifericos.Where(x => x.IdTipo == -508 || x.IdTipo == -505 || x.IdTipo == -506 || x.IdTipo == -507 || x.IdTipo == -503 || x.IdTipo == -509 || x.IdTipo == -510)) {
				// Matching is by identifier against the combo Valor. Valor is cast to int, so
				// every entry must hold an int.
				PelveBex.ParCombo o = _Origenes.FirstOrDefault(x => ((int)x.Valor) == p.Identificador);
				if (o != null) {
					o.Texto = p.Nombre;
				} else {
					ret.Add(new PelveBex.ParCombo(p.Nombre, p.Identificador));
				}
			}
			return ret;
		}
		/// <summary>
		/// Counterpart of GetPerifericosOrigen for destinations. It uses an exclusion list rather
		/// than an inclusion list, so any type not named in the exclusion test is offered.
		/// </summary>
		private List<PelveBex.ParCombo> GetPerifericosDestino() {
			List<PelveBex.ParCombo> ret = new List<PelveBex.ParCombo>();
			if (ListaPerifericos == null) {
				return ret;
			}
			foreach (Periferico p in ListaPerifericos) {
				// Peripherals of these five type codes are skipped and cannot be chosen as a
				// destination.
				if (p.IdTipo == -505 || p.IdTipo == -501 || p.IdTipo == -72 || p.IdTipo == -73 || p.IdTipo == -74) {
					continue;
				}
				PelveBex.ParCombo o = _Destinos.FirstOrDefault(x => ((int)x.Valor) == p.Identificador);
				if (o != null) {
					o.Texto = p.Nombre;
				} else {
					ret.Add(new PelveBex.ParCombo(p.Nombre, p.Identificador));
				}
			}
			return ret;
		}
		private List<PelveBex.ParCombo> _Secuencias;
		/// <summary>
		/// Builds every fixed combo list and sets pulse defaults that lie inside their Min/Max
		/// ranges. Peripheral entries are added later through ListaPerifericos.
		/// </summary>
		public NewAccion() {
			try {
				_Secuencias = new List<PelveBex.ParCombo>();
				for (int i = 0; i < 20; i++) {
					_Secuencias.Add(new PelveBex.ParCombo(string.Format(RecursosGestorClase.Secuencia0, (i + 1)), i));
				}
				_Origenes = new List<PelveBex.ParCombo>();
				// Value 0 means disabled and -1/-2 are the terminal choices. The rest of the class
				// treats any Origen above zero as a peripheral identifier.
				_Origenes.Add(new PelveBex.ParCombo(RecursosGestorClase.Deshabilitada, 0));
				_Origenes.Add(new PelveBex.ParCombo(RecursosGestorClase.Terminal, -1));
				_Origenes.Add(new PelveBex.ParCombo(RecursosGestorClase.TerminalTodasLasZonas, -2));
				_TodosEventosOrigen = new EventosOrigen();
				_ZonasOrigen = new List<PelveBex.ParCombo>();
				// Zone values are zero-based, 0 to 15, while the text shows 1 to 16.
				// GetConfiguracion shifts the value left by 8 into bits 8 to 11 of the register.
				for (int i = 0; i < 16; i++) {
					_ZonasOrigen.Add(new PelveBex.ParCombo(string.Format(RecursosGestorClase.Zona0, (i + 1)), i));
				}
				_Acciones = new List<PelveBex.ParCombo>();
				// Each action code sits in the top nibble (0x1 to 0x5). GetConfiguracion adds
				// timing and count fields to the lower bits of the same value.
				_Acciones.Add(new PelveBex.ParCombo(RecursosGestorClase.Activar, 0x10000000));
				_Acciones.Add(new PelveBex.ParCombo(RecursosGestorClase.Desactivar, 0x20000000));
				_Acciones.Add(new PelveBex.ParCombo(RecursosGestorClase.Permutar, 0x50000000));
				_Acciones.Add(new PelveBex.ParCombo(RecursosGestorClase.Pulso, 0x30000000));
				_Acciones.Add(new PelveBex.ParCombo(RecursosGestorClase.Pulsos, 0x40000000));
				_Destinos = new List<PelveBex.ParCombo>();
				_Destinos.Add(new PelveBex.ParCombo(RecursosGestorClase.Terminal, -1));
				_Destinos.Add(new PelveBex.ParCombo(RecursosGestorClase.TerminalTodasLasZonas, -2));
				_TodosEventosDestino = new EventosDestino();
				_ZonasDestino = new List<PelveBex.ParCombo>();
				for (int i = 0; i < 16; i++) {
					_ZonasDestino.Add(new PelveBex.ParCombo(string.Format(RecursosGestorClase.Zona0, (i + 1)), i));
				}
				_Porcentajes = new List<PelveBex.ParCombo>();
				_Porcentajes.Add(new PelveBex.ParCombo("25 %", 0));
				_Porcentajes.Add(new PelveBex.ParCombo("50 %", 16));
				_Porcentajes.Add(new PelveBex.ParCombo("75 %", 32));
				_Porcentajes.Add(new PelveBex.ParCombo("100 %", 48));
				_Color = new List<PelveBex.ParCombo>();
				_Color.Add(new PelveBex.ParCombo(RecursosGestorClase.Rojo, 1));
				_Color.Add(new PelveBex.ParCombo(RecursosGestorClase.Verde, 2));
				_Color.Add(new PelveBex.ParCombo(RecursosGestorClase.Azul, 3));
				_Color.Add(new PelveBex.ParCombo(RecursosGestorClase.Amarillo, 4));
				_Color.Add(new PelveBex.ParCombo(RecursosGestorClase.Magenta, 5));
				_Color.Add(new PelveBex.ParCombo(RecursosGestorClase.Cian, 6));
				_Color.Add(new PelveBex.ParCombo(RecursosGestorClase.Blanco, 7));
				// TiempoOn 3 and TiempoOff 1 encode as 30 and 10 once GetConfiguracion multiplies
				// them by ten.
				TiempoOn = 3;
				TiempoOff = 1;
				NumeroPulsos = 1;
			} catch (Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// Wires change handlers to the editor fields that exist and then performs one initial
		/// refresh. Calling it again adds the handlers a second time.
		/// </summary>
		public void PostLayoutGestorClase(PelveBex.GestorClase gc) {
			try {
				if (gc["Origen"] != null) {
					gc["Origen"].ValorCambiado += OnActualizarOrigen;
				}
				if (gc["EventoOrigen"] != null) {
					gc["EventoOrigen"].ValorCambiado += OnActualizarInterfaz;
				}
				if (gc["ZonaOrigen"] != null) {
					gc["ZonaOrigen"].ValorCambiado += OnActualizarInterfaz;
				}
				if (gc["Accion"] != null) {
					gc["Accion"].ValorCambiado += OnActualizarInterfaz;
				}
				if (gc["Destino"] != null) {
					gc["Destino"].ValorCambiado += OnActualizarDestino;
				}
				if (gc["EventoDestino"] != null) {
					gc["EventoDestino"].ValorCambiado += OnActualizarInterfaz;
				}
				if (gc["ZonaDestino"] != null) {
					gc["ZonaDestino"].ValorCambiado += OnActualizarInterfaz;
				}
				// The initial refresh runs only when all thirteen listed fields are present,
				// because ActualizarCamposMostrados and the Rellenar methods index these fields
				// without null checks.
				if (gc["Origen"] != null &&
					gc["EventoOrigen"] != null &&
					gc["ZonaOrigen"] != null &&
					gc["Accion"] != null &&
					gc["TiempoOn"] != null &&
					gc["TiempoOff"] != null &&
					gc["NumeroPulsos"] != null &&
					gc["InfinitosPulsos"] != null &&
					gc["Destino"] != null &&
					gc["EventoDestino"] != null &&
					gc["ZonaDestino"] != null &&
					gc["Progresivo"] != null &&
					gc["Porcentaje"] != null) {
					ActualizarCamposMostrados(gc);
					RellenarEventosOrigen(gc);
					RellenarEventosDestino(gc);
				}
			} catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// Reloads the EventoOrigen combo for the current Origen and then re-selects the stored
		/// EventoOrigen so that the saved choice survives the new DataSource.
		/// </summary>
		private void RellenarEventosOrigen(PelveBex.GestorClase gc) {
			if (gc["Origen"].Valor != null) {
				int? o;
				o = (int)gc["Origen"].Valor;
				// Terminal values 0, -1 and -2 are used as the catalogue key as they are. A
				// peripheral identifier is replaced by its type, so all peripherals of one type
				// share an event list.
				if (o > 0) {
					o = GetTipoPeriferico((int)o);
				} 
				// An unknown peripheral identifier yields null, and the existing event list is
				// then left untouched.
				if (o != null) {
					((PelveBex.GestorClase.CampoCombo)gc["EventoOrigen"]).DataSource = _TodosEventosOrigen.Get((int)o);
					((PelveBex.GestorClase.CampoCombo)gc["EventoOrigen"]).Valor = this.EventoOrigen;
				}
			}
		}

		/// <summary>
		/// A change of source can change both which fields are visible and which source events
		/// apply, so visibility is updated before the list is refilled.
		/// </summary>
		private void OnActualizarOrigen(object sender, PelveBex.GestorClase.Campo campo, EventArgs e) {
			PelveBex.GestorClase gc = sender as PelveBex.GestorClase;
			ActualizarCamposMostrados(gc);
			RellenarEventosOrigen(gc);
		}

		private void RellenarEventosDestino(PelveBex.GestorClase gc) {
			if (gc["Destino"].Valor != null) {
				int? o;
				o = (int)gc["Destino"].Valor;
				if (o > 0) {
					o = GetTipoPeriferico((int)o);
				} 
				if (o != null) {
					((PelveBex.GestorClase.CampoCombo)gc["EventoDestino"]).DataSource = _TodosEventosDestino.Get((int)o);
					((PelveBex.GestorClase.CampoCombo)gc["EventoDestino"]).Valor = this.EventoDestino;
				}
			}
		}

		/// <summary>
		/// Same sequence as OnActualizarOrigen, applied to the destination side.
		/// </summary>
		private void OnActualizarDestino(object sender, PelveBex.GestorClase.Campo campo, EventArgs e) {
			PelveBex.GestorClase gc = sender as PelveBex.GestorClase;
			ActualizarCamposMostrados(gc);
			RellenarEventosDestino(gc);
		}

		/// <summary>
		/// Applies a fixed cascade in which each block reads the Visible flags set by the blocks
		/// before it: Origen, then source event, then Destino, then EventoDestino, then Accion,
		/// then the timing fields. Reordering the blocks would make later decisions read stale
		/// visibility.
		/// </summary>
		private void ActualizarCamposMostrados(PelveBex.GestorClase gc) {
			try {
				if (gc["Origen"].Valor != null) {
					//Primero hacemos un control de visibilidad en funcion del valor del comboBox Origen
					if ((int)gc["Origen"].Valor == 0) {
						gc["EventoOrigen"].Visible = false;
						gc["Destino"].Visible = false;
					} else if ((int)gc["Origen"].Valor == -1) {
						gc["EventoOrigen"].Visible = true;
						gc["Destino"].Visible = true;
					} else if ((int)gc["Origen"].Valor == -2) {
						gc["EventoOrigen"].Visible = true;
						gc["Destino"].Visible = true;
					} else {
						gc["EventoOrigen"].Visible = true;
						gc["Destino"].Visible = true;
					}
				} else {
					gc["EventoOrigen"].Visible = false;
					gc["Destino"].Visible = false;
				}
				// Source event codes 0x1, 0x2 and 0x5 need only a zone, 0xB0 and 0xB1 need a zone
				// and presence flags, and 0x10c0/0x10d0 need presence flags alone. Any other code
				// hides all four fields.
				if (gc["EventoOrigen"].Visible) {
					if (gc["EventoOrigen"].Valor != null) {
						if ((int)gc["EventoOrigen"].Valor == 0x1 || (int)gc["EventoOrigen"].Valor == 0x2 || (int)gc["EventoOrigen"].Valor == 0x5) {
							gc["ZonaOrigen"].Visible = true;
							gc["PresenciaVerde"].Visible = false;
							gc["PresenciaAzul"].Visible = false;
							gc["PresenciaAmarilla"].Visible = false;
						} else if ((int)gc["EventoOrigen"].Valor == 0xB0 || (int)gc["EventoOrigen"].Valor == 0xB1) {
							gc["ZonaOrigen"].Visible = true;
							gc["PresenciaVerde"].Visible = true;
							gc["PresenciaAzul"].Visible = true;
							gc["PresenciaAmarilla"].Visible = true;
						} else if ((int)gc["EventoOrigen"].Valor == 0x10c0 || (int)gc["EventoOrigen"].Valor == 0x10d0) {
							gc["ZonaOrigen"].Visible = false;
							gc["PresenciaVerde"].Visible = true;
							gc["PresenciaAzul"].Visible = true;
							gc["PresenciaAmarilla"].Visible = true;
						} else {
							gc["ZonaOrigen"].Visible = false;
							gc["PresenciaVerde"].Visible = false;
							gc["PresenciaAzul"].Visible = false;
							gc["PresenciaAmarilla"].Visible = false;
						}
					} else {
						gc["ZonaOrigen"].Visible = false;
						gc["PresenciaVerde"].Visible = false;
						gc["PresenciaAzul"].Visible = false;
						gc["PresenciaAmarilla"].Visible = false;
					}
				} else {
					gc["ZonaOrigen"].Visible = false;
					gc["PresenciaVerde"].Visible = false;
					gc["PresenciaAzul"].Visible = false;
					gc["PresenciaAmarilla"].Visible = false;
				}

				// Terminal destinations (-1/-2) show the event combo. A peripheral of type -504
				// shows colour, percentage and progressive mode instead, and an unknown peripheral
				// hides everything.
				if (gc["Destino"].Visible) { 
					if (gc["Destino"].Valor != null) {
						if ((int)gc["Destino"].Valor == -1 || (int)gc["Destino"].Valor == -2) {
							gc["EventoDestino"].Visible = true;
							gc["Color"].Visible = false;
							gc["Porcentaje"].Visible = false;
							gc["Progresivo"].Visible = false;
						} else {
							int? o = GetTipoPeriferico((int)gc["Destino"].Valor);
							if (o != null) {
								if (o == -504) {
									gc["EventoDestino"].Visible = false;
									gc["Color"].Visible = true;
									gc["Porcentaje"].Visible = true;
									gc["Progresivo"].Visible = true;
								} else {
									gc["EventoDestino"].Visible = true;
									gc["Color"].Visible = false;
									gc["Porcentaje"].Visible = false;
									gc["Progresivo"].Visible = false;
								}
							} else {
								gc["EventoDestino"].Visible = false;
								gc["Color"].Visible = false;
								gc["Porcentaje"].Visible = false;
								gc["Progresivo"].Visible = false;
							}
						}
					} else {
						gc["EventoDestino"].Visible = false;
						gc["Color"].Visible = false;
						gc["Porcentaje"].Visible = false;
						gc["Progresivo"].Visible = false;
					}
				} else {
					gc["EventoDestino"].Visible = false;
					gc["Color"].Visible = false;
					gc["Porcentaje"].Visible = false;
					gc["Progresivo"].Visible = false;
				}

				// When the destination event is visible, it alone decides Accion visibility.
				// Otherwise only a type -504 destination shows Accion.
				if (gc["EventoDestino"].Visible) {
					if (gc["EventoDestino"].Valor != null) {
						if ((int)gc["EventoDestino"].Valor == 2 || (int)gc["EventoDestino"].Valor == 17) {
							gc["ZonaDestino"].Visible = true;
						} else {
							gc["ZonaDestino"].Visible = false;
						}
						// These three code ranges are the ones GetConfiguracion treats as
						// pulse-capable, so Accion is shown only for them. For example, 0x103
						// shows it and 0x10C hides it.
						if ((int)gc["EventoDestino"].Valor >= 0x100 && (int)gc["EventoDestino"].Valor <= 0x10B || (int)gc["EventoDestino"].Valor >= 0x200 && (int)gc["EventoDestino"].Valor <= 0x205 || (int)gc["EventoDestino"].Valor >= 0x301 && (int)gc["EventoDestino"].Valor <= 0x305) {
							gc["Accion"].Visible = true;
						} else {
							gc["Accion"].Visible = false;
						}
					} else {
						gc["Accion"].Visible = false;
						gc["ZonaDestino"].Visible = false;
					}
				} else if (gc["Destino"].Valor != null) {
					int? o = GetTipoPeriferico((int)gc["Destino"].Valor);
					if (o != null) {
						if (o == -504) {   //Es un periferico RGB
							gc["Accion"].Visible = true;
							gc["ZonaDestino"].Visible = false;
						} else {
							gc["Accion"].Visible = false;
							gc["ZonaDestino"].Visible = false;
						}
					} else {
						gc["Accion"].Visible = false;
						gc["ZonaDestino"].Visible = false;
					}
				} else {
					gc["Accion"].Visible = false;
					gc["ZonaDestino"].Visible = false;
				}
				// Activate, deactivate and toggle need no timing. A single pulse needs only
				// TiempoOn, and every other action shows all four timing fields.
				if (gc["Accion"].Visible) {
					if (gc["Accion"].Valor != null) {
						if ((int)gc["Accion"].Valor == 0x10000000 || (int)gc["Accion"].Valor == 0x20000000 || (int)gc["Accion"].Valor == 0x50000000) {
							gc["TiempoOn"].Visible = false;
							gc["TiempoOff"].Visible = false;
							gc["NumeroPulsos"].Visible = false;
							gc["InfinitosPulsos"].Visible = false;
						} else if ((int)gc["Accion"].Valor == 0x30000000) {
							gc["TiempoOn"].Visible = true;
							gc["TiempoOff"].Visible = false;
							gc["NumeroPulsos"].Visible = false;
							gc["InfinitosPulsos"].Visible = false;
						} else {
							gc["TiempoOn"].Visible = true;
							gc["TiempoOff"].Visible = true;
							gc["NumeroPulsos"].Visible = true;
							gc["InfinitosPulsos"].Visible = true;
						}
					} else {
						gc["TiempoOn"].Visible = false;
						gc["TiempoOff"].Visible = false;
						gc["NumeroPulsos"].Visible = false;
						gc["InfinitosPulsos"].Visible = false;
					}
				} else {
					gc["TiempoOn"].Visible = false;
					gc["TiempoOff"].Visible = false;
					gc["NumeroPulsos"].Visible = false;
					gc["InfinitosPulsos"].Visible = false;
				}
			} catch (Exception ex) {
				throw ex;
			}
		}

		private void OnActualizarInterfaz(object sender, PelveBex.GestorClase.Campo campo, EventArgs e) {
			PelveBex.GestorClase gc = sender as PelveBex.GestorClase;
			ActualizarCamposMostrados(gc);
		}

		internal override void Validar() {}

		public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual) { }

		/// <summary>
		/// Encodes the action into two parameters and replaces any earlier pair for the same action
		/// number. Any early return happens before RemoveAll, so an action that cannot be encoded
		/// leaves the existing entries for that number unchanged.
		/// </summary>
		public void GetConfiguracion(int numAccion, List<ParConfig> configuracion) {
			// For numAccion 5 the two parameter identifiers are 1605 and 1705.
			int idPrimerRegistro = 1600 + numAccion;
			int idSegundoRegistro = 1700 + numAccion;


			string str1, str2;

			int strPrimerRegistro = 0;
			int strSegundoRegistro = 0;
			int val = 0;
			int valAccion = 0;
			
			if (Origen == -1) {
				strPrimerRegistro = 0x1000;
				if (EventoOrigen == 0xB0 || EventoOrigen == 0xB1) {
					// For presence events 0xB0 and 0xB1, the zone goes in bits 8-11, and
					// the code is rewritten to 0xC0 or 0xD0 plus the presence bits (blue 4, yellow
					// 2, green 1).
					strPrimerRegistro += (ZonaOrigen << 8);
					if (EventoOrigen == 0xB0) {
						strPrimerRegistro += 0xC0;
					} else {
						strPrimerRegistro += 0xD0;
					}
					if (PresenciaAzul) {
						strPrimerRegistro += 4;
					}

					if (PresenciaAmarilla) {
						strPrimerRegistro += 2;
					}


					if (PresenciaVerde) {
						strPrimerRegistro += 1;
					}
				} else {
					// For EventoOrigen 0x05 and ZonaOrigen 3 this gives 0x1000 + 0x05 + 0x300 =
					// 0x1305.
					strPrimerRegistro += EventoOrigen;
					strPrimerRegistro += (ZonaOrigen << 8);
				}
			} else if (Origen == -2) {
				strPrimerRegistro = 0x6000;
				// Source event codes here carry 0x1000, which is removed. For example, 0x10C0 with
				// yellow presence becomes 0xC0 + 2, giving a register of 0x60C2.
				int aux = EventoOrigen - 0x1000;
				if (aux == 0xC0 || aux == 0xD0) {
					if (PresenciaAzul) {
						aux += 4;
					}

					if (PresenciaAmarilla) {
						aux += 2;
					}


					if (PresenciaVerde) {
						aux += 1;
					}
				}
				strPrimerRegistro += aux;
			} else {
				// The null from an unknown identifier passes through the subtraction unchanged, so
				// one null check covers it.
				int? o = GetPosicionPeriferico(Origen) - 1;
				if (o == null) {
					return;
				}
				// Slots 0 to 15 use base 0x2000 and higher slots use 0x3000, with slot modulo 16
				// in bits 8 to 11. Position 18 gives slot 17, and therefore 0x3000 + 0x100 =
				// 0x3100.
				int value = (int)o % 16;
				if (o <= 15) {
					strPrimerRegistro = 0x2000 + (value << 8);
				} else {
					strPrimerRegistro = 0x3000 + (value << 8);
				}
				int? tipo = GetTipoPeriferico(Origen);
				if (tipo == null) {
					return;
				}

				int auxOrigen = 0;
				// Events 112 to 127 map to offset 0 or 128 and events from 128 map to 64 or 192,
				// depending on type. For example, event 120 on type -506 gives 128 + 8 = 136, and
				// event 130 on another type gives 66.
				if (EventoOrigen >= 112 && EventoOrigen < 128) {
					if (tipo == -506 || tipo == -507 || tipo == -503) {
						auxOrigen = 128 + EventoOrigen - 112;
					} else {
						auxOrigen = (EventoOrigen) - 112;
					}
				} else if (EventoOrigen >= 128) {
					if (tipo == -506 || tipo == -507 || tipo == -503) {
						auxOrigen = 192 + (EventoOrigen - 128);
					} else {
						auxOrigen = 64 + (EventoOrigen - 128);
					}
				} else if (EventoOrigen == 6) {
					auxOrigen = 1;
				} else if (EventoOrigen == 7) {
					auxOrigen = 2;
				} else {
					// Any other source event code cannot be encoded, so nothing is written.
					return;
				}
				strPrimerRegistro += auxOrigen;
			}

			// Moves the source code into the upper 16 bits. The destination code later fills the
			// lower 16, and the two are added into one value.
			strPrimerRegistro <<= 16;
			bool accionInFinitosPulsos = false;
			if (Destino == -1) {
				strSegundoRegistro = 0x1000;
				// Codes below 256 are plain terminal events with a zone, except 0x12, which
				// ignores the zone. Codes 256 to 511 become 0x40 plus their offset and allow timed
				// actions: 0x103 gives 0x1043.
				if (EventoDestino < 256) {
					if (EventoDestino == 0x12) {
						strSegundoRegistro += EventoDestino;
					} else {
						strSegundoRegistro += (ZonaDestino << 8) + EventoDestino;
					}
				} else if (EventoDestino >= 256 && EventoDestino < 512){
					strSegundoRegistro += EventoDestino - 256 + 0x40;
					accionInFinitosPulsos = true;
				} else {
					return;
				}
			} else if (Destino == -2) { 
				// All-zone terminal destinations always encode as 0x6002, whatever event was
				// selected.
				strSegundoRegistro = 0x6000;
				strSegundoRegistro += 0x2;
			} else {
				int? o = GetPosicionPeriferico(Destino);
				if (o == null) {
					return;
				}
				// The destination code starts with 0x20 plus the zero-based slot in the high byte.
				// Position 4 gives 0x2300.
				int pos = ((int)o - 1);
				strSegundoRegistro = 0x20 + pos;
				strSegundoRegistro <<= 8;
				int? TipoPeriferico = GetTipoPeriferico(Destino);
				if (TipoPeriferico == null) {
					return;
				}
				if (TipoPeriferico == -504) {  // Es un RGB
					accionInFinitosPulsos = true;
					// For example, Color 2, Porcentaje 32 and Progresivo give 2 + 32 + 8 = 42, so
					// position 4 encodes as 0x232A.
					strSegundoRegistro += (Color + Porcentaje + (Progresivo ? 0x8 : 0));
				} else if (TipoPeriferico == -502) { //Es un COM
                    // For this type the event code minus 0x500 goes straight into the low byte.
                    int subindice = EventoDestino - 0x500;
					strSegundoRegistro += subindice;
				} else if (EventoDestino >= 256 && EventoDestino < 512) { // semáforo
					int subindice = EventoDestino - 256;
					accionInFinitosPulsos = true;
					if (TipoPeriferico == -510) {        //Semáforo verde
						strSegundoRegistro += (8 + subindice);
					} else if (TipoPeriferico == -509) { //Semáforo amarillo
						strSegundoRegistro += (4 + subindice);
					} else if (TipoPeriferico == -508) { //Semáforo rojo
						strSegundoRegistro += (4 + subindice);
					}

				} else if (EventoDestino >= 512) { //Relé o sirena
					// Types -506, -507 and -503 set the 0x80 bit in the low byte. For example,
					// event 0x203 gives 0x83 on those types and 0x03 on others.
					int subindice = EventoDestino - 0x200;
					accionInFinitosPulsos = true;
					if (TipoPeriferico == -506 || TipoPeriferico == -507 || TipoPeriferico == -503) {
						strSegundoRegistro += 0x80 + subindice;
					} else {
						strSegundoRegistro += subindice;
					}
				} else {
					return;
				}
			}
			// Destinations that do not allow timed actions are always written as 0x10000000,
			// whatever Accion holds.
			if (!accionInFinitosPulsos) {
				valAccion = 0x10000000;
			} else {
				// Single pulse puts TiempoOn times ten in the low byte: TiempoOn 3 gives
				// 0x3000001E.
				if (Accion == 0x30000000) {
					valAccion = 0x30000000 + TiempoOn * 10;
				} else if (Accion == 0x40000000) {
					// The pulse count goes in bits 16 to 23, TiempoOff×10 in bits 8 to 15 and
					// TiempoOn×10 in bits 0 to 7. For example, 5 pulses with on 3 and off 1 give
					// 0x40050A1E.
					int aux = InfinitosPulsos ? 0xFF0000 : (NumeroPulsos << 16);
					int auxOn = TiempoOn * 10;
					int auxOff = (TiempoOff * 10) << 8;

					valAccion = Accion + aux + auxOn + auxOff;
				} else {
					valAccion = Accion;
				}
			}
			// Removing both identifiers first keeps exactly one entry for each register of this
			// action in the list.
			configuracion.RemoveAll(x => x.IDParametro == idPrimerRegistro || x.IDParametro == idSegundoRegistro);
			val = strPrimerRegistro + strSegundoRegistro;
			str1 = val.ToString();
			str2 = valAccion.ToString();
			configuracion.Add(new ParConfig(idPrimerRegistro, str1));
			configuracion.Add(new ParConfig(idSegundoRegistro, str2));
		}

		/// <summary>
		/// Resolves each part of the summary through the same combo lists and event catalogues,
		/// with fallback text when a value is not found, so a deleted peripheral still produces a
		/// string.
		/// </summary>
		public override string ToString() {
			string strOrigen, strDestino, strEventoOrigen, strEventoDestino;
			if (Origen == -1) {
				strOrigen = "Terminal";
			} else if (Origen == -2) {
				strOrigen = "Terminal (todas las zonas)";
			} else if (Origen == 0) {
				strOrigen = "Acción deshabilitada";
			} else {
				PelveBex.ParCombo origen = _Origenes.FirstOrDefault(x => ((int)x.Valor) == Origen);
				if (origen == null) {
					strOrigen = "Origen desconocido";
				} else {
					strOrigen = origen.Texto;
				}
			}

			if (Destino == -1) {
				strDestino = RecursosGestorClase.Terminal;
			} else if (Destino == -2) {
				strDestino = RecursosGestorClase.TerminalTodasLasZonasA;
			} else if (Destino == 0) {
				strDestino = RecursosGestorClase.AcciónDeshabilitada;
			} else {
				PelveBex.ParCombo destino = _Destinos.FirstOrDefault(x => ((int)x.Valor) == Destino);
				if (destino == null) {
					strDestino = RecursosGestorClase.DestinoDesconocido;
				} else {
					strDestino = destino.Texto;
				}
			}

			// Unlike the editor, this looks up the event in the full catalogue contents, whatever
			// the source type.
			EventoOrigen eventoOrigen = _TodosEventosOrigen.Contenido.FirstOrDefault(x => x.Identificador == this.EventoOrigen);
			if (eventoOrigen == null) {
				strEventoOrigen = string.Format(RecursosGestorClase.EventoOrigenDesconocido0, this.EventoOrigen);
			} else {
				strEventoOrigen = eventoOrigen.Texto;
			}

			EventoDestino eventoDestino = _TodosEventosDestino.Contenido.FirstOrDefault(x => x.Identificador == this.EventoDestino);
			if (eventoDestino == null) {
				strEventoDestino = string.Format(RecursosGestorClase.EventoDestinoDesconocido0, this.EventoDestino);
			} else {
				strEventoDestino = eventoDestino.Texto;
			}
			return string.Format(RecursosGestorClase.Origen01Destino23, strOrigen, strEventoOrigen, strDestino, strEventoDestino);
		}
	}

}
