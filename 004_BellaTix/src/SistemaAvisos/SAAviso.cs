using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.SqlClient;
using BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion;
using System.Xml.Serialization;
using System.ComponentModel;
using BD;
using BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.ConfiguracionServicio;
using PelveBex;
using BellaTix.Clases.Areas.SistemaAvisos.Clases.SAProgramacionAviso;

namespace BellaTix.SistemaAvisos
{
	/// <summary>
	/// Clase principal para generar Avisos. Guarda la información del aviso, la programación, sus
	/// destinos, etc.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class SAAviso
	{
		SAActorAviso _Origen;

		/// <summary>
		/// Origen del aviso: pueden tratarse de un trabajador, recurso o cliente.
		/// </summary>
		public SAActorAviso Origen
		{
			get
			{
				return _Origen;
			}
			set
			{
				_Origen = value;
			}
		}
		/// <summary>
		/// El id del tipo de recurso origen, en el caso de que hubiera uno.
		/// </summary>
		public int? IdTipoRecursoOrigen
		{
			get;
			set;
		}

		/// <summary>
		/// Referencia del aviso: sirve para avisos de petición de clientes, o de tareas de zonas que se tienen que realizar por ejemplo.
		/// </summary>
		public SAActorAviso Referencia
		{
			get;
			set;
		}

		/// <summary>
		/// Fecha de creación del aviso.
		/// </summary>
		public DateTime FechaCreacion
		{
			get;
			set;
		} = DateTime.Now;

		/// <summary>
		/// Prioridad del aviso.
		/// </summary>
		public int Prioridad
		{
			get;
			set;
		}

		/// <summary>
		/// Si el aviso tiene una referencia a un petición -tarea de zona.
		/// </summary>
		public int? IDZona
		{
			get;
			set;
		}

		/// <summary>
		/// Internamente el sistema de avisos guarda el id del terminal del trabajador
		/// que creó el aviso
		/// </summary>
		[XmlIgnore]
		public int? IDTerminal
		{
			// Resolved lazily and only once. After the first read the result is cached even if it
			// is null or the lookup threw, and any exception is swallowed, so the getter never
			// throws. Only type 3 notices look up the origin terminal.
			get
			{
				try
				{
					if (!_TerminalBuscado)
					{
						if (IDTipoAviso == 3)
						{
							_IDTerminal = GetIDTerminalOrigen();
							_CreadaDesdeTerminal = _IDTerminal != null;
						}
					}
					// Marked as searched outside the try, so a failed lookup is not retried on the
					// next read.
					_TerminalBuscado = true;
				}
				catch (Exception exc)
				{
				}
				return _IDTerminal;
			}
			set
			{
				// An explicit value overrides the lazy lookup and decides whether the notice
				// counts as created from a terminal.
				_IDTerminal = value;
				_TerminalBuscado = true;
				_CreadaDesdeTerminal = _IDTerminal != null;
			}
		}
		
		public int? IDHabitacion
		{
			get;
			set;
		}

		/// <summary>
		/// El id del terminal destino de las tareas relacionadas con la habitación o la zona a la que corresponda.
		/// </summary>
		public int? IDTerminalDestinoTareas
		{
			get;
			set;
		}

		public string NombreZona
		{
			get;
			set;
		}

		/// <summary>
		/// El texto del aviso si lo hubiera
		/// </summary>
		public string Texto
		{
			get;
			set;
		}

		/// <summary>
		/// Si se quiere guardar información adicional en forma de texto
		/// </summary>
		public string TextoExtra
		{
			get;
			set;
		}

		/// <summary>
		/// El ID del aviso.
		/// </summary>
		public int? IDAviso
		{
			get;
			set;
		}
		
		public int IDTipoAviso
		{
			get;
			set;
		} = 3;

		/// <summary>
		/// Cómo serán asignados los avisos
		/// </summary>
		public SATipoAsignacionAviso TipoAsignacion
		{
			get;
			set;
		} = SATipoAsignacionAviso.Todos;

		/// <summary>
		/// La programación del aviso: puede ser inmediato ( Inmediato ), llegada de una fecha y hora exactos ( Recurrente ) o en un rango de minutos
		/// entre los cuales estará ( RangoMinutos )
		/// </summary>
		public SAProgramacionAviso Programacion
		{
			get;
			set;
		} = new SAProgramacionAviso_Inmediato();

		/// <summary>
		/// La lista de actores a los que tiene que notificar este aviso el gestor de avisos.
		/// </summary>
		public List<SAActorAviso> Destinos
		{
			get;
			set;
		} = new List<SAActorAviso>();

		/// <summary>
		/// La hora de referencia a la que se supone que acabará el aviso.
		/// </summary>
		[XmlIgnore]
		public TimeSpan? HoraFinEsperada
		{
			get;
			set;
		}

		/// <summary>
		/// La hora de fin esperada en forma de cadena, para poder serializarla.
		/// </summary>
		public String Internal_CadenaHoraFinEsperada
		{
			// TimeSpan is not XML-serializable, so the expected end hour travels as text. For
			// example, 14:30 is written as "14:30:00" and parsed back. A null or empty string
			// means no end hour.
			get
			{
				if (HoraFinEsperada == null)
				{
					return null;
				}
				else
				{
					return HoraFinEsperada.Value.ToString();
				}
			}
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					HoraFinEsperada = null;
				}
				else
				{
					HoraFinEsperada = TimeSpan.Parse(value);
				}
			}
		}

		/// <summary>
		/// Para saber necesariamente si es desde un terminal o no ( solo se mira en acciones de aviso que son subir aviso o quitar aviso
		/// </summary>
		bool _CreadaDesdeTerminal;
	

		public SADatosAvisoXML DatosXML
		{
			get;
			set;
		}
		/// <summary>
		/// Public field, so XmlSerializer includes it along with the properties.
		/// </summary>
		public List<DateTime> FechasRedisparo = new List<DateTime>();

		/// <summary>
		/// El identificador global para poder guardar en otro lado algo asociado a este aviso.
		/// </summary>
		public string GuidAviso
		{
			get;
			set;
		}

		/// <summary>
		/// Esta propiedad deja de usarse.
		/// </summary>
		[Obsolete("Esta propiedad deja de usarse. Hay que utilizar Motivo")]
		public int? IDTipoMotivo
		{
			get;
			set;
		}

		/// <summary>
		/// Motivo del aviso
		/// </summary>
		public SAMotivoCodificacion Motivo
		{
			get;
			set;
		}

		/// <summary>
		/// Observaciones del aviso
		/// </summary>
		public string Observaciones
		{
			get;
			set;
		}

		/// <summary>
		/// True only when the service configuration requires presence and this notice came from a
		/// terminal. If the configuration could not be read, the flag counts as false.
		/// </summary>
		[XmlIgnore]
		public bool AtenderAlarmaSoloDesdeTerminal
		{
			get
			{
				return _ObligatorioPresenciaParaAtenderAlarma.GetValueOrDefault(false) && _CreadaDesdeTerminal;
			}
		}
		/// <summary>
		/// Static, so the service configuration is read once per process and then shared by every
		/// notice. A failed read leaves it null, and the next constructor tries again.
		/// </summary>
		static bool? _ObligatorioPresenciaParaAtenderAlarma;
		bool _TerminalBuscado = false;
		int? _IDTerminal = null;
        List<int> _IDTrabajadoresDestino;

        /// <summary>
        /// Opens a database connection on every construction until the configuration has been read
        /// successfully. Any error in the lookup, including a missing service 5 row, is silently
        /// ignored.
        /// </summary>
        public SAAviso()
		{
			if (_ObligatorioPresenciaParaAtenderAlarma == null)
			{

				using (BDDataContext dc = new BDDataContext())
				{
					try
					{
						var configuracion = dc.PGT_Servicios.FirstOrDefault(x => x.ID == 5).LeerConfiguracion() as ConfiguracionServicioAlarmasResidenciales;
						_ObligatorioPresenciaParaAtenderAlarma = configuracion.ObligatorioPresenciaParaAtenderAlarma;
					}
					catch
					{
					}
				}
			}
			DatosXML = new SADatosAvisoXML();
		}
		/// <summary>
		/// Builds a notice from its database row. Passing a firing (disparo) changes only the
		/// context used to decode the reason. A row with no schedule gets an immediate schedule.
		/// </summary>
		public static SAAviso DeBD(SBA_Aviso bdAviso, SBA_DisparoAviso disparo = null)
		{
			var rtn = new SAAviso();
			// Replaces the DatosXML object the constructor created with the one stored on the row.
			rtn.DatosXML = bdAviso.LeerDatosXml();
			if (bdAviso.Destinos != null)
			{
				rtn.Destinos = PGObjetoSerializableXML.Deserializar(typeof(List<SAActorAviso>), bdAviso.Destinos.ToString()) as List<SAActorAviso>;
			}
			
			rtn.FechaCreacion = bdAviso.FechaCreacion;
			rtn.IDAviso = bdAviso.ID;
			rtn.IDTipoAviso = bdAviso.IDTipoAviso;
			if (bdAviso.IDOrigen != null)
			{
				// These casts assume the type column is filled whenever the ID column is.
				rtn.Origen = SAActorAviso.De((SATipoActor)bdAviso.IDTipoOrigen.Value, bdAviso.IDOrigen.Value);
			}
			if (bdAviso.Programacion != null)
			{
				rtn.Programacion = PGObjetoSerializableXML.Deserializar(bdAviso.Programacion.ToString()) as SAProgramacionAviso;
			}
			else
			{
				rtn.Programacion = new SAProgramacionAviso_Inmediato();
			}
			if (bdAviso.IDReferencia != null)
			{
				rtn.Referencia = SAActorAviso.De((SATipoActor)bdAviso.IDTipoReferencia.Value, bdAviso.IDReferencia.Value);
			}
			rtn.Texto = bdAviso.Texto;
			rtn.TextoExtra = bdAviso.TextoExtra;
			rtn.TipoAsignacion = (SATipoAsignacionAviso)bdAviso.IDTipoAsignacion;
			rtn.IDZona = bdAviso.IDZona;
			rtn.HoraFinEsperada = bdAviso.HoraFinEsperada;
			rtn.Prioridad = bdAviso.Prioridad ?? 0;
			rtn.GuidAviso = bdAviso.UUIDInterno.ToString();

			if (bdAviso.SBA_TipoMotivoAccion != null)
			{
				if (disparo == null)
				{
					rtn.Motivo = SAMotivoCodificacion.DeBD(bdAviso.SBA_TipoMotivoAccion, new UsoDelTipoMotivoAccion(bdAviso), true);
				}
				else
				{
					rtn.Motivo = SAMotivoCodificacion.DeBD(bdAviso.SBA_TipoMotivoAccion, new UsoDelTipoMotivoAccion(disparo), true);
				}
			}
			
			// For type 2 notices the room is tried first and the zone is used as a fallback. The
			// matching zone decides which terminal receives the tasks.
			if (rtn.IDTipoAviso == 2)
			{
				if (rtn.IDHabitacion != null || rtn.IDZona != null)
				{
					PLA_Zona zona = null;
					using (BDDataContext dc = new BDDataContext())
					{
						if (rtn.IDHabitacion != null)
						{
							zona = dc.PLA_Zonas.FirstOrDefault(x => x.ID == rtn.IDHabitacion.Value);
							if (zona == null)
							{
								if (rtn.IDZona != null)
								{
									zona = dc.PLA_Zonas.FirstOrDefault(x => x.ID == rtn.IDZona.Value);
								}
							}
						}
						else
						{
							zona = dc.PLA_Zonas.FirstOrDefault(x => x.ID == rtn.IDZona.Value);
						}

						if (zona != null)
						{
							rtn.IDTerminalDestinoTareas = zona.DaTerminalPorHabitacion(dc)?.ID;
						}
					}
				}
			}

			return rtn;
		}

		/// <summary>
		/// Returns the next time the expected end hour occurs. For example, with HoraFinEsperada at
		/// 08:00 and the current time 09:15, the result is 08:00 tomorrow. At 07:00 it would be
		/// 08:00 today. An end hour exactly equal to now also rolls over to the next day.
		/// </summary>
		public DateTime? CalcularFechaFinEsperada()
		{
			if (HoraFinEsperada == null)
			{
				return null;
			}
			DateTime fecha = DateTime.Now.Date;
			fecha = fecha.Add(HoraFinEsperada.Value);
			if (fecha <= DateTime.Now)
			{
				return fecha.AddDays(1);
			}
			return fecha;
		}
		/// <summary>
		/// Only a resource can be a terminal origin. A resource counts if it is a terminal itself
		/// or if its direct parent is one, and no further ancestors are checked.
		/// </summary>
		private int? GetIDTerminalOrigen()
		{
			if (Origen == null)
			{
				return null;
			}
			if (Origen.IDTipoActor != (int)SATipoActor.Recurso)
			{
				return null;
			}
			using (BDDataContext dc = new BDDataContext())
			{
				var recurso = dc.REC_Recursos.FirstOrDefault(x => x.ID == Origen.ID);
				if (recurso == null)
				{
					return null;
				}
				if (recurso.EsTerminal)
				{
					return recurso.ID;
				}
				if (recurso.IDRecursoPadreREC_Recurso?.EsTerminal ?? false)
				{
					return recurso.IDRecursoPadre;
				}
			}
			return null;
		}
		/// <summary>
		/// Builds the list of target worker IDs. An "all workers" target short-circuits to every
		/// active person with a worker type, and supervisors are not added in that case. Otherwise
		/// the result combines group members, direct person targets and supervisors, with
		/// duplicates removed.
		/// </summary>
		private List<int> GetIDTrabajadoresDestino()
		{
			var rtn = new List<int>();
			using (BDDataContext dc = new BDDataContext())
			{
				// Si el destino era todos los usuarios hacemos una lista con todos los usuarios
				if (Destinos.Any(x => x is SAActorAviso_TodosTrabajadores))
				{
					rtn = dc.TRA_Trabajadors.Where(x => x.PAC_Persona.Activo).ToList().Where(x => x.GetTipoTrabajador() != null).Select(x => x.IDPersona).ToList();
					return rtn.Distinct().ToList();
				}
				foreach (var grupo in Destinos.Where(x => x is SAActorAviso_GrupoTrabajador))
				{
					var trabajadores = dc.TRA_GrupoTrabajadors.FirstOrDefault(x => x.ID == grupo.ID);
					if (trabajadores != null)
					{
						rtn.AddRange(trabajadores.GetListaTrabajadores(true));
					}
				}
				// Clients also count as persons here, so their IDs enter the list.
				rtn.AddRange(Destinos.Where(x => x.EsPersona).Select(x => x.ID));
				int? idTipoTrabajador = null;
				if (rtn.Count > 0)
				{
					// The supervisors are chosen from the worker type of whichever ID happens to
					// come first in the list, so the order of Destinos affects the result.
					idTipoTrabajador = dc.TRA_Trabajadors.FirstOrDefault(x => x.IDPersona == rtn.First())?.GetTipoTrabajador()?.ID;
				}
				if (idTipoTrabajador.HasValue)
				{
					rtn.AddRange(GetIDTrabajadoresSupervisores(dc, idTipoTrabajador.Value));
				}
			}
			return rtn.Distinct().ToList();
		}
		/// <summary>
		/// Returns members of global supervisor groups plus members of local supervisor groups for
		/// the given worker type. Duplicates are left for the caller to remove.
		/// </summary>
		private List<int>GetIDTrabajadoresSupervisores(BDDataContext dc, int idTipoTrabajador)
		{
			List<int> rtn = new List<int>();
			foreach (TRA_GrupoTrabajador grupo in dc.TRA_GrupoTrabajadors.Where(x => (x.EsSupervisorGlobal.GetValueOrDefault() || (x.IDTipoTrabajador ?? 0) == idTipoTrabajador && x.EsSupervisorLocal.GetValueOrDefault())))
			{
				rtn.AddRange(grupo.GetListaTrabajadores(true));
			}
			return rtn;
		}
		/// <summary>
		/// Lista de trabajadores destino
		/// </summary>
		public List<int> GetIdTrabajadoresDestino()
		{
			// Cached on first call, so later changes to Destinos are not reflected.
			if(_IDTrabajadoresDestino == null)
			{
				_IDTrabajadoresDestino = GetIDTrabajadoresDestino();
			}
			return _IDTrabajadoresDestino;
		}
    }
}
