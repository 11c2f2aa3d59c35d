/*
 * Maps one row of dbo.PAC_Calendario for LINQ to SQL and exposes nine related entity types through
 * EntitySet collections. Their attach and detach callbacks keep each child's PAC_Calendario
 * reference in step with the collection. On top of the mapping, the class answers whether the
 * calendar is referenced by PLA_ServicioPlazas, SAT_ReglaAlarmas or ACC_Perfils. It also finds the
 * first ordered rule whose day type matches a date, builds an unsaved copy of its rules and time
 * ranges, and queues itself and its rules for deletion. Deletions take effect only when that data
 * context submits.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;


namespace BD
{
	[Table(Name = "dbo.PAC_Calendario")]
	public class PAC_Calendario : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;
		private string _Nombre;
		private string _Descripcion;
		private EntitySet<ACC_Perfil> _ACC_Perfils;
		private EntitySet<ACC_Perfil_Recurso> _ACC_Perfil_Recursos;
		private EntitySet<ACT_Perfil> _ACT_Perfils;
		private EntitySet<ACT_Perfil_Recurso> _ACT_Perfil_Recursos;
		private EntitySet<LEX_Zona> _LEX_Zonas;
		private EntitySet<LOC_Perfil_Zona> _LOC_Perfil_Zonas;
		private EntitySet<PAC_ReglaCalendario> _PAC_ReglaCalendarios;
		private EntitySet<PLA_ServicioPlaza> _PLA_ServicioPlazas;
		private EntitySet<SAT_ReglaAlarma> _SAT_ReglaAlarmas;

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks only these three collections; the other six, such as ACT_Perfils or LEX_Zonas, do
		/// not count as use here. Reading Count may load each set from the database.
		/// </summary>
		public bool EstaEnUso()
		{
			return PLA_ServicioPlazas.Count > 0 ||
				   SAT_ReglaAlarmas.Count > 0 ||
				   ACC_Perfils.Count > 0;
		}

		/// <summary>
		/// Elimina un calendario de la base de datos. (ADVERTENCIA: Se eliminan también las REGLAS asociadas)
		/// </summary>
		public void EliminarDeBD( BDDataContext DC)
		{
			// A while loop over First() is used because each deletion changes the collection being
			// walked. The loop ends only if the rule's EliminarDeBD takes the rule out of
			// PAC_ReglaCalendarios; otherwise it repeats on the same rule.
			while(PAC_ReglaCalendarios.Count>0)
			{
				PAC_ReglaCalendarios.First().EliminarDeBD(DC);
			}
			// ID 0 means the calendar was never saved, since the database generates the identity.
			// Registering it as an insert lets DeleteOnSubmit act on a tracked entity, and the
			// insert and delete cancel out without issuing a DELETE.
			if(ID == 0)
			{
				DC.PAC_Calendarios.InsertOnSubmit(this);
			}
			DC.PAC_Calendarios.DeleteOnSubmit(this);
		}

		/// <summary>
		/// Returns the first rule, in ascending Orden, for which PAC_EsTipoDia reports true for
		/// fecha, or null when none matches. A null answer from that function counts as no match.
		/// Each rule costs one call until a match is found.
		/// </summary>
		public PAC_ReglaCalendario FechaEnCalendario( BDDataContext dc, DateTime fecha)
		{
			foreach(PAC_ReglaCalendario R in PAC_ReglaCalendarios.OrderBy(x => x.Orden))
			{
				bool? EsTipoDia = dc.PAC_EsTipoDia( R.IDTipoDia, fecha);
				if( EsTipoDia .HasValue && EsTipoDia.Value )
				{
					// The search stops at the first match even when that rule has no time ranges,
					// and then returns null without trying later rules. For example, if rule Orden
					// 1 (no ranges) and rule Orden 2 (with ranges) both match, the result is null.
					if( R.PAC_HorarioReglaCalendarios.Count == 0 )
						return null;
					return R;
				}

			}
			return null;
		}


		/// <summary>
		/// Builds a new calendar with the same Nombre, Descripcion, rules and time ranges. The copy
		/// has ID 0 and is not added to any data context here, so nothing is saved until a caller
		/// inserts it.
		/// </summary>
		public PAC_Calendario CopiarCalendario()
		{
			PAC_Calendario NC = new PAC_Calendario();
			NC.Descripcion = Descripcion;
			NC.Nombre = Nombre;
			foreach(var Regla in PAC_ReglaCalendarios)
			{
				PAC_ReglaCalendario NuevaRegla = new PAC_ReglaCalendario();
				NuevaRegla.Observaciones = Regla.Observaciones;
				NuevaRegla.Orden = Regla.Orden;
				// The day type is shared, not copied: the new rule points to the same PAC_TipoDia
				// entity as the original.
				NuevaRegla.PAC_TipoDia = Regla.PAC_TipoDia;
				foreach(var HR in Regla.PAC_HorarioReglaCalendarios)
				{
					PAC_HorarioReglaCalendario NHR = new PAC_HorarioReglaCalendario();
					NHR.MinutoFin = HR.MinutoFin;
					NHR.MinutoInicio = HR.MinutoInicio;
					NuevaRegla.PAC_HorarioReglaCalendarios.Add(NHR);
				}
				// Adding to PAC_ReglaCalendarios runs attach_PAC_ReglaCalendarios, which sets
				// NuevaRegla.PAC_Calendario to NC.
				NC.PAC_ReglaCalendarios.Add(NuevaRegla);
			}
			return NC;
		}

		/// <summary>
		/// Each EntitySet gets the attach and detach callbacks defined at the end of the class, so
		/// adding or removing a child updates that child's PAC_Calendario reference.
		/// </summary>
		public PAC_Calendario()
		{
			_ACC_Perfils = new EntitySet<ACC_Perfil>(attach_ACC_Perfils, detach_ACC_Perfils);
			_ACC_Perfil_Recursos = new EntitySet<ACC_Perfil_Recurso>(attach_ACC_Perfil_Recursos, detach_ACC_Perfil_Recursos);
			_ACT_Perfils = new EntitySet<ACT_Perfil>(attach_ACT_Perfils, detach_ACT_Perfils);
			_ACT_Perfil_Recursos = new EntitySet<ACT_Perfil_Recurso>(attach_ACT_Perfil_Recursos, detach_ACT_Perfil_Recursos);
			_LEX_Zonas = new EntitySet<LEX_Zona>(attach_LEX_Zonas, detach_LEX_Zonas);
			_LOC_Perfil_Zonas = new EntitySet<LOC_Perfil_Zona>(attach_LOC_Perfil_Zonas, detach_LOC_Perfil_Zonas);
			_PAC_ReglaCalendarios = new EntitySet<PAC_ReglaCalendario>(attach_PAC_ReglaCalendarios, detach_PAC_ReglaCalendarios);
			_PLA_ServicioPlazas = new EntitySet<PLA_ServicioPlaza>(attach_PLA_ServicioPlazas, detach_PLA_ServicioPlazas);
			_SAT_ReglaAlarmas = new EntitySet<SAT_ReglaAlarma>(attach_SAT_ReglaAlarmas, detach_SAT_ReglaAlarmas);
		}

		/// <summary>
		/// AutoSync.OnInsert writes the database-generated identity back into ID after insertion.
		/// Until then ID is 0, which EliminarDeBD relies on.
		/// </summary>
		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID
		{
			get { return _ID; }
			set
			{
				if(_ID != value)
				{
					SendPropertyChanging();
					_ID = value;
					SendPropertyChanged("ID");
				}
			}
		}

		[Column(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
		public string Nombre
		{
			get { return _Nombre; }
			set
			{
				if(_Nombre != value)
				{
					SendPropertyChanging();
					_Nombre = value;
					SendPropertyChanged("Nombre");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic concurrency comparison
		/// made on update.
		/// </summary>
		[Column(Storage = "_Descripcion", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
		public string Descripcion
		{
			get { return _Descripcion; }
			set
			{
				if(_Descripcion != value)
				{
					SendPropertyChanging();
					_Descripcion = value;
					SendPropertyChanged("Descripcion");
				}
			}
		}

		/// <summary>
		/// Assign replaces the contents of the existing set rather than the set object, so the
		/// attach and detach callbacks stay in effect.
		/// </summary>
		[Association(Name = "PAC_Calendario_ACC_Perfil", Storage = "_ACC_Perfils", ThisKey = "ID", OtherKey = "IDCalendario")]
		public EntitySet<ACC_Perfil> ACC_Perfils
		{
			get { return _ACC_Perfils; }
			set { _ACC_Perfils.Assign(value); }
		}

		[Association(Name = "PAC_Calendario_ACC_Perfil_Recurso", Storage = "_ACC_Perfil_Recursos", ThisKey = "ID", OtherKey = "IDCalendario")]
		public EntitySet<ACC_Perfil_Recurso> ACC_Perfil_Recursos
		{
			get { return _ACC_Perfil_Recursos; }
			set { _ACC_Perfil_Recursos.Assign(value); }
		}

		[Association(Name = "PAC_Calendario_ACT_Perfil", Storage = "_ACT_Perfils", ThisKey = "ID", OtherKey = "IDCalendario")]
		public EntitySet<ACT_Perfil> ACT_Perfils
		{
			get { return _ACT_Perfils; }
			set { _ACT_Perfils.Assign(value); }
		}

		[Association(Name = "PAC_Calendario_ACT_Perfil_Recurso", Storage = "_ACT_Perfil_Recursos", ThisKey = "ID", OtherKey = "IDCalendario")]
		public EntitySet<ACT_Perfil_Recurso> ACT_Perfil_Recursos
		{
			get { return _ACT_Perfil_Recursos; }
			set { _ACT_Perfil_Recursos.Assign(value); }
		}

		[Association(Name = "PAC_Calendario_LEX_Zona", Storage = "_LEX_Zonas", ThisKey = "ID", OtherKey = "IDCalendario")]
		public EntitySet<LEX_Zona> LEX_Zonas
		{
			get { return _LEX_Zonas; }
			set { _LEX_Zonas.Assign(value); }
		}

		[Association(Name = "PAC_Calendario_LOC_Perfil_Zona", Storage = "_LOC_Perfil_Zonas", ThisKey = "ID", OtherKey = "IDCalendario")]
		public EntitySet<LOC_Perfil_Zona> LOC_Perfil_Zonas
		{
			get { return _LOC_Perfil_Zonas; }
			set { _LOC_Perfil_Zonas.Assign(value); }
		}

		[Association(Name = "PAC_Calendario_PAC_ReglaCalendario", Storage = "_PAC_ReglaCalendarios", ThisKey = "ID", OtherKey = "IDCalendario")]
		public EntitySet<PAC_ReglaCalendario> PAC_ReglaCalendarios
		{
			get { return _PAC_ReglaCalendarios; }
			set { _PAC_ReglaCalendarios.Assign(value); }
		}

		[Association(Name = "PAC_Calendario_PLA_ServicioPlaza", Storage = "_PLA_ServicioPlazas", ThisKey = "ID", OtherKey = "IDCalendarioAsignacion")]
		public EntitySet<PLA_ServicioPlaza> PLA_ServicioPlazas
		{
			get { return _PLA_ServicioPlazas; }
			set { _PLA_ServicioPlazas.Assign(value); }
		}

		[Association(Name = "PAC_Calendario_SAT_ReglaAlarma", Storage = "_SAT_ReglaAlarmas", ThisKey = "ID", OtherKey = "IDCalendario")]
		public EntitySet<SAT_ReglaAlarma> SAT_ReglaAlarmas
		{
			get { return _SAT_ReglaAlarmas; }
			set { _SAT_ReglaAlarmas.Assign(value); }
		}

		/// <summary>
		/// Passes the shared args with an empty property name, so listeners learn only that some
		/// property is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if(PropertyChanging != null)
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if(PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called by the EntitySet when an ACC_Perfil is added; pointing the child at this calendar
		/// keeps both sides of the link consistent. Each detach callback below does the reverse by
		/// setting the child's reference to null.
		/// </summary>
		private void attach_ACC_Perfils(ACC_Perfil entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = this;
		}

		private void detach_ACC_Perfils(ACC_Perfil entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = null;
		}

		private void attach_ACC_Perfil_Recursos(ACC_Perfil_Recurso entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = this;
		}

		private void detach_ACC_Perfil_Recursos(ACC_Perfil_Recurso entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = null;
		}

		private void attach_ACT_Perfils(ACT_Perfil entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = this;
		}

		private void detach_ACT_Perfils(ACT_Perfil entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = null;
		}

		private void attach_ACT_Perfil_Recursos(ACT_Perfil_Recurso entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = this;
		}

		private void detach_ACT_Perfil_Recursos(ACT_Perfil_Recurso entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = null;
		}

		private void attach_LEX_Zonas(LEX_Zona entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = this;
		}

		private void detach_LEX_Zonas(LEX_Zona entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = null;
		}

		private void attach_LOC_Perfil_Zonas(LOC_Perfil_Zona entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = this;
		}

		private void detach_LOC_Perfil_Zonas(LOC_Perfil_Zona entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = null;
		}

		private void attach_PAC_ReglaCalendarios(PAC_ReglaCalendario entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = this;
		}

		private void detach_PAC_ReglaCalendarios(PAC_ReglaCalendario entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = null;
		}

		private void attach_PLA_ServicioPlazas(PLA_ServicioPlaza entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = this;
		}

		private void detach_PLA_ServicioPlazas(PLA_ServicioPlaza entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = null;
		}

		private void attach_SAT_ReglaAlarmas(SAT_ReglaAlarma entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = this;
		}

		private void detach_SAT_ReglaAlarmas(SAT_ReglaAlarma entity)
		{
			SendPropertyChanging();
			entity.PAC_Calendario = null;
		}
	}
}
