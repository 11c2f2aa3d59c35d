/*
 * Maps one row of dbo.VIS_Visita for LINQ to SQL and adds display and deletion helpers on top of
 * the mapped columns. The visit owns a set of VIS_VisitaPersona rows. Visitantes, GetComentario,
 * TienenAlgunComentario and the real start date are all worked out by walking that set and each
 * row's person or profile history. Each foreign key column and its entity reference are kept in
 * step by the association setters. Each setter raises PropertyChanging before the write and
 * PropertyChanged after it, so the DataContext can track changes. EliminarDeBD only queues
 * deletions in the given BDDataContext; rows go when that context submits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VIS_Visita")]
	public partial class VIS_Visita : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused by every SendPropertyChanging
		/// call, so listeners learn that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Codigo;

        private System.DateTime _FechaInicio;
		private System.Nullable<System.DateTime> _FechaFin;
		
		private string _Empresa;

		private System.Nullable<int> _IDPersonaContacto;
		
		private System.Nullable<int> _IDVehiculo;
		
		private System.Nullable<bool> _Dentro;
		
		private string _Observaciones;
		
		private System.Nullable<int> _IDPersonalSupervisor;
		
		/// <summary>
		/// Child rows whose IDVisita equals this ID; built in the constructor with attach and
		/// detach callbacks that keep each child's VIS_Visita back-reference in step with
		/// membership.
		/// </summary>
		private EntitySet<VIS_VisitaPersona> _VIS_VisitaPersonas;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		private EntityRef<PAC_Persona> _IDPersonalSupervisorPAC_Persona;
		
		private EntityRef<VIS_Vehiculo> _VIS_Vehiculo;
		
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnCodigoChanging(string value);
		partial void OnCodigoChanged();
		partial void OnFechaInicioChanging(System.DateTime value);
		partial void OnFechaInicioChanged();
		partial void OnFechaFinChanging(System.Nullable<System.DateTime> value);
		partial void OnFechaFinChanged();
		partial void OnEmpresaChanging(string value);
		partial void OnEmpresaChanged();
		partial void OnIDPersonaContactoChanging(System.Nullable<int> value);
		partial void OnIDPersonaContactoChanged();
		partial void OnIDVehiculoChanging(System.Nullable<int> value);
		partial void OnIDVehiculoChanged();
		partial void OnDentroChanging(System.Nullable<bool> value);
		partial void OnDentroChanged();
		partial void OnObservacionesChanging(string value);
		partial void OnObservacionesChanged();
		partial void OnIDPersonalSupervisorChanging(System.Nullable<int> value);
		partial void OnIDPersonalSupervisorChanged();



		/// <summary>
		/// Queues this visit and every child row for deletion; nothing reaches the database until
		/// DC.SubmitChanges. The loop always takes First() and relies on the child's EliminarDeBD
		/// setting VIS_Visita to null, which removes the child from this set and lowers Count;
		/// without that removal the loop would not end.
		/// </summary>
		public void EliminarDeBD(BDDataContext DC)
        {
            while (VIS_VisitaPersonas.Count > 0)
                VIS_VisitaPersonas.First().EliminarDeBD(DC);

            DC.VIS_Visitas.DeleteOnSubmit(this);
        }

        /// <summary>
        /// Joins the visitors' full names with "/": persons named A and B give "A/B", and no
        /// persons give an empty string. The separator is added only when the text built so far is
        /// non-empty, so an empty first name leaves no leading slash.
        /// </summary>
        public string Visitantes
        {
            get
            {
                var str = new StringBuilder("");
                foreach (var v in VIS_VisitaPersonas)
                {
                    if (!string.IsNullOrEmpty(str.ToString())) str.Append("/");
                    str.Append(v.PAC_Persona.NombreCompleto);
                }
                return str.ToString();
            }
        }

        /// <summary>
        /// Earliest recorded profile start among the visitors, or the scheduled FechaInicio when
        /// none has one.
        /// </summary>
        public DateTime FechaInicioReal { get { return FechaInicioRealONull ?? FechaInicio; } }

        /// <summary>
        /// Keeps only children whose ACC_HistoricoPerfilPersona exists and has a FechaInicio, then
        /// takes the minimum; starts at 09:00 and 08:30 give 08:30. With no qualifying child it
        /// returns null instead of calling Min on an empty sequence, which would throw.
        /// </summary>
        public DateTime? FechaInicioRealONull
        {
            get
            {
                var CU = VIS_VisitaPersonas.Where(x => x.ACC_HistoricoPerfilPersona != null && x.ACC_HistoricoPerfilPersona.FechaInicio != null).ToList();
                return CU.Count > 0 ? CU.Select(x => x.ACC_HistoricoPerfilPersona.FechaInicio.Value).Min() : null;
            }
        }

        /// <summary>
        /// True when at least one visitor's person has a VIS_Comentario record; false for a visit
        /// with no children.
        /// </summary>
        public bool TienenAlgunComentario { get { return VIS_VisitaPersonas.Any(x => x.TieneComentario); } }

        /// <summary>
        /// Builds one "name: comment" line per visitor whose comment is non-empty and joins the
        /// lines with "\n"; with two commented visitors out of three you get two lines, and with
        /// none you get an empty string.
        /// </summary>
        public string GetComentario
                {
            get
            {
                var str = new StringBuilder("");
                foreach (var v in VIS_VisitaPersonas)
                {
                    var comentario = v.GetComentario;
                    if (!string.IsNullOrEmpty(comentario))
                    {
                        if (!string.IsNullOrEmpty(str.ToString())) str.Append("\n");
                        str.Append(v.PAC_Persona.NombreCompleto + ": " + comentario);
                    }
                }
                return str.ToString();
            }
        }
		
		/// <summary>
		/// OnCreated runs last, so any partial implementation sees the child set and the unloaded
		/// references already set up.
		/// </summary>
		public VIS_Visita()
		{
			this._VIS_VisitaPersonas = new EntitySet<VIS_VisitaPersona>(new Action<VIS_VisitaPersona>(this.attach_VIS_VisitaPersonas), new Action<VIS_VisitaPersona>(this.detach_VIS_VisitaPersonas));
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
			this._IDPersonalSupervisorPAC_Persona = default(EntityRef<PAC_Persona>);
			this._VIS_Vehiculo = default(EntityRef<VIS_Vehiculo>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key: the database assigns it and AutoSync.OnInsert copies it back after
		/// the insert, so a new visit holds 0 until changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Computed by the database as an eight-character zero-padded form of ID: str(ID, 8)
		/// right-aligns the number in eight characters and replace turns the padding spaces into
		/// zeros, so ID 42 becomes "00000042". AutoSync.Always re-reads it after each insert and
		/// update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", AutoSync=AutoSync.Always, DbType="NChar(8)", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Expression="(CONVERT([nchar](8),replace(str([ID],(8)),' ','0'),(0)))")]
		public string Codigo
		{
			get
			{
				return this._Codigo;
			}
			set
			{
				if ((this._Codigo != value))
				{
					this.OnCodigoChanging(value);
					this.SendPropertyChanging();
					this._Codigo = value;
					this.SendPropertyChanged("Codigo");
					this.OnCodigoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaInicio", DbType="DateTime NOT NULL")]
        public System.DateTime FechaInicio
		{
			get
			{
				return this._FechaInicio;
			}
			set
			{
				if ((this._FechaInicio != value))
				{
					this.OnFechaInicioChanging(value);
					this.SendPropertyChanging();
					this._FechaInicio = value;
					this.SendPropertyChanged("FechaInicio");
					this.OnFechaInicioChanged();
				}
			}
		}
		
		/// <summary>
		/// Null while the visit is open; the database derives Dentro from whether this is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFin", DbType="DateTime")]
        public System.Nullable<System.DateTime> FechaFin
		{
			get
			{
				return this._FechaFin;
			}
			set
			{
				if ((this._FechaFin != value))
				{
					this.OnFechaFinChanging(value);
					this.SendPropertyChanging();
					this._FechaFin = value;
					this.SendPropertyChanged("FechaFin");
					this.OnFechaFinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Empresa", DbType="NVarChar(100)")]
		public string Empresa
		{
			get
			{
                return this._Empresa;
			}
			set
			{
				if ((this._Empresa != value))
				{
					this.OnEmpresaChanging(value);
					this.SendPropertyChanging();
					this._Empresa = value;
					this.SendPropertyChanged("Empresa");
					this.OnEmpresaChanged();
				}
			}
		}
		
        /// <summary>
        /// Setting this directly throws ForeignKeyReferenceAlreadyHasValueException once
        /// PAC_Persona has been loaded or assigned; after that, change the contact through
        /// PAC_Persona, which writes this key itself.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersonaContacto", DbType="Int")]
		public System.Nullable<int> IDPersonaContacto
		{
			get
			{
				return this._IDPersonaContacto;
			}
			set
			{
				if ((this._IDPersonaContacto != value))
				{
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPersonaContactoChanging(value);
					this.SendPropertyChanging();
					this._IDPersonaContacto = value;
					this.SendPropertyChanged("IDPersonaContacto");
					this.OnIDPersonaContactoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IDVehiculo", DbType = "Int")]
		public System.Nullable<int> IDVehiculo
		{
			get
			{
				return this._IDVehiculo;
			}
			set
			{
				if ((this._IDVehiculo != value))
				{
					if (this._VIS_Vehiculo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDVehiculoChanging(value);
					this.SendPropertyChanging();
					this._IDVehiculo = value;
					this.SendPropertyChanged("IDVehiculo");
					this.OnIDVehiculoChanged();
				}
			}
		}
		
		/// <summary>
		/// Database-computed: 1 while FechaFin is null and 0 once it is set, re-read after every
		/// insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dentro", AutoSync=AutoSync.Always, DbType="Bit", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Expression="(CONVERT([bit],case when [FechaFin] IS NULL then (1) else (0) end,0))")]
		public System.Nullable<bool> Dentro
		{
			get
			{
				return this._Dentro;
			}
			set
			{
				if ((this._Dentro != value))
				{
					this.OnDentroChanging(value);
					this.SendPropertyChanging();
					this._Dentro = value;
					this.SendPropertyChanged("Dentro");
					this.OnDentroChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic concurrency check on
		/// updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observaciones", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Observaciones
		{
			get
			{
				return this._Observaciones;
			}
			set
			{
				if ((this._Observaciones != value))
				{
					this.OnObservacionesChanging(value);
					this.SendPropertyChanging();
					this._Observaciones = value;
					this.SendPropertyChanged("Observaciones");
					this.OnObservacionesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersonalSupervisor", DbType="Int")]
		public System.Nullable<int> IDPersonalSupervisor
		{
			get
			{
				return this._IDPersonalSupervisor;
			}
			set
			{
				if ((this._IDPersonalSupervisor != value))
				{
					if (this._IDPersonalSupervisorPAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPersonalSupervisorChanging(value);
					this.SendPropertyChanging();
					this._IDPersonalSupervisor = value;
					this.SendPropertyChanged("IDPersonalSupervisor");
					this.OnIDPersonalSupervisorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIS_Visita_VIS_VisitaPersona", Storage="_VIS_VisitaPersonas", ThisKey="ID", OtherKey="IDVisita")]
		public EntitySet<VIS_VisitaPersona> VIS_VisitaPersonas
		{
			get
			{
				return this._VIS_VisitaPersonas;
			}
			set
			{
				this._VIS_VisitaPersonas.Assign(value);
			}
		}
		
		/// <summary>
		/// The setter takes this visit out of the old person's VIS_Visitas, adds it to the new
		/// one's, and copies the new ID into IDPersonaContacto. Assigning null clears that key to
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_VIS_Visita", Storage="_PAC_Persona", ThisKey="IDPersonaContacto", OtherKey="ID", IsForeignKey=true)]
		public PAC_Persona PAC_Persona
		{
			get
			{
				return this._PAC_Persona.Entity;
			}
			set
			{
				PAC_Persona previousValue = this._PAC_Persona.Entity;
				if (((previousValue != value) 
							|| (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAC_Persona.Entity = null;
						previousValue.VIS_Visitas.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.VIS_Visitas.Add(this);
						this._IDPersonaContacto = value.ID;
					}
					else
					{
						this._IDPersonaContacto = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Persona");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for the supervisor, held in the person's VIS_Visita_PAC_Persona1s
		/// collection and backed by IDPersonalSupervisor.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_VIS_Visita1", Storage="_IDPersonalSupervisorPAC_Persona", ThisKey="IDPersonalSupervisor", OtherKey="ID", IsForeignKey=true)]
		public PAC_Persona IDPersonalSupervisorPAC_Persona
		{
			get
			{
				return this._IDPersonalSupervisorPAC_Persona.Entity;
			}
			set
			{
				PAC_Persona previousValue = this._IDPersonalSupervisorPAC_Persona.Entity;
				if (((previousValue != value) 
							|| (this._IDPersonalSupervisorPAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDPersonalSupervisorPAC_Persona.Entity = null;
						previousValue.VIS_Visita_PAC_Persona1s.Remove(this);
					}
					this._IDPersonalSupervisorPAC_Persona.Entity = value;
					if ((value != null))
					{
						value.VIS_Visita_PAC_Persona1s.Add(this);
						this._IDPersonalSupervisor = value.ID;
					}
					else
					{
						this._IDPersonalSupervisor = default(Nullable<int>);
					}
					this.SendPropertyChanged("IDPersonalSupervisorPAC_Persona");
				}
			}
		}
		
		/// <summary>
		/// Vehicle reference backed by IDVehiculo; null is allowed and clears the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIS_Vehiculo_VIS_Visita", Storage="_VIS_Vehiculo", ThisKey="IDVehiculo", OtherKey="ID", IsForeignKey=true)]
		public VIS_Vehiculo VIS_Vehiculo
		{
			get
			{
				return this._VIS_Vehiculo.Entity;
			}
			set
			{
				VIS_Vehiculo previousValue = this._VIS_Vehiculo.Entity;
				if (((previousValue != value) 
							|| (this._VIS_Vehiculo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VIS_Vehiculo.Entity = null;
						previousValue.VIS_Visitas.Remove(this);
					}
					this._VIS_Vehiculo.Entity = value;
					if ((value != null))
					{
						value.VIS_Visitas.Add(this);
						this._IDVehiculo = value.ID;
					}
					else
					{
						this._IDVehiculo = default(Nullable<int>);
					}
					this.SendPropertyChanged("VIS_Vehiculo");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each change so the DataContext can record original values; does nothing
		/// with no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is added; pointing the child at this visit also
		/// copies this ID into the child's IDVisita.
		/// </summary>
		private void attach_VIS_VisitaPersonas(VIS_VisitaPersona entity)
		{
			this.SendPropertyChanging();
			entity.VIS_Visita = this;
		}
		
		/// <summary>
		/// Called when a child is removed from the set. Nulling the child's reference resets its
		/// IDVisita to 0, and DeleteOnNull on that association schedules the child row for deletion
		/// on submit.
		/// </summary>
		private void detach_VIS_VisitaPersonas(VIS_VisitaPersona entity)
		{
			this.SendPropertyChanging();
			entity.VIS_Visita = null;
		}
	}
}
