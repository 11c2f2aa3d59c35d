/*
 * Maps dbo.VIS_VisitaPersona, the link between one visit and one person, keyed by the pair
 * IDVisita and IDPersona, with optional links to an ACC_Perfil and an ACC_HistoricoPerfilPersona.
 * Each mapped foreign key has an association setter that moves this row between the parents'
 * collections and copies the parent ID into the key. The VIS_Visita and PAC_Persona associations
 * use DeleteOnNull, so clearing either reference schedules this row for deletion. EliminarDeBD is
 * driven by VIS_Visita.EliminarDeBD and queues this row for deletion in the given context, and in
 * some cases the person as well.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VIS_VisitaPersona")]
	public partial class VIS_VisitaPersona : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared across all instances; listeners get an empty property name on every
		/// PropertyChanging.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDVisita;
		
		private int _IDPersona;
		
		private int _EliminarPerfil;
		
		private System.Nullable<int> _IDPerfil;
		
		private System.Nullable<int> _IDHistoricoPerfil;
		
		/// <summary>
		/// Stored as free text of up to 50 characters, not as a date; nothing here parses it.
		/// </summary>
		private string _FechaFinEstimada;
		
		private bool _VisitaFinalizada;
		
		/// <summary>
		/// No association is mapped for this column, so unlike the other key columns its setter has
		/// no foreign-key guard.
		/// </summary>
		private System.Nullable<int> _IDGarita;
		
		private EntityRef<ACC_HistoricoPerfilPersona> _ACC_HistoricoPerfilPersona;
		
		private EntityRef<ACC_Perfil> _ACC_Perfil;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		private EntityRef<VIS_Visita> _VIS_Visita;
		
		partial void OnCreated();
		partial void OnIDVisitaChanging(int value);
		partial void OnIDVisitaChanged();
		partial void OnIDPersonaChanging(int value);
		partial void OnIDPersonaChanged();
		partial void OnEliminarPerfilChanging(int value);
		partial void OnEliminarPerfilChanged();
		partial void OnIDPerfilChanging(System.Nullable<int> value);
		partial void OnIDPerfilChanged();
		partial void OnIDHistoricoPerfilChanging(System.Nullable<int> value);
		partial void OnIDHistoricoPerfilChanged();
		partial void OnFechaFinEstimadaChanging(string value);
		partial void OnFechaFinEstimadaChanged();
		partial void OnVisitaFinalizadaChanging(bool value);
		partial void OnVisitaFinalizadaChanged();
		partial void OnIDGaritaChanging(System.Nullable<int> value);
		partial void OnIDGaritaChanged();

		/// <summary>
		/// The person is also queued for deletion only when this row is that person's only visit
		/// link (Count == 1) and the person has no TRA_Trabajador, CLI_Cliente or CLI_Contacto; a
		/// person seen on two visits keeps their row. This check runs before VIS_Visita is cleared.
		/// Clearing it removes this row from the visit's collection, which lets the loop in
		/// VIS_Visita.EliminarDeBD advance. DeleteOnSubmit then queues this row explicitly.
		/// </summary>
		public void EliminarDeBD(BDDataContext DC)
		{
            if (PAC_Persona.VIS_VisitaPersonas.Count == 1 && PAC_Persona.TRA_Trabajador == null && PAC_Persona.CLI_Cliente == null && PAC_Persona.CLI_Contacto == null)
            {
                PAC_Persona.EliminarDeBD(DC);
            }
            VIS_Visita = null;

            DC.VIS_VisitaPersonas.DeleteOnSubmit(this);
        }

        /// <summary>
        /// True when the visitor's person has an attached VIS_Comentario record.
        /// </summary>
        public bool TieneComentario { get { return PAC_Persona.VIS_Comentario != null; } }

        /// <summary>
        /// Empty string when there is no comment; VIS_Visita.GetComentario skips empty results.
        /// </summary>
        public string GetComentario { get { return TieneComentario ? PAC_Persona.VIS_Comentario.Comentario : ""; } }

		/// <summary>
		/// All four references start unloaded until LINQ to SQL or a setter fills them.
		/// </summary>
		public VIS_VisitaPersona()
		{
			this._ACC_HistoricoPerfilPersona = default(EntityRef<ACC_HistoricoPerfilPersona>);
			this._ACC_Perfil = default(EntityRef<ACC_Perfil>);
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
			this._VIS_Visita = default(EntityRef<VIS_Visita>);
			OnCreated();
		}
		
		/// <summary>
		/// Together with IDPersona this forms the composite primary key, so a person can appear at
		/// most once per visit. Direct assignment throws once VIS_Visita is loaded or assigned; the
		/// association setter writes the backing field instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVisita", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDVisita
		{
			get
			{
				return this._IDVisita;
			}
			set
			{
				if ((this._IDVisita != value))
				{
					if (this._VIS_Visita.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDVisitaChanging(value);
					this.SendPropertyChanging();
					this._IDVisita = value;
					this.SendPropertyChanged("IDVisita");
					this.OnIDVisitaChanged();
				}
			}
		}
		
		/// <summary>
		/// Second half of the key, guarded the same way against PAC_Persona.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDPersona
		{
			get
			{
				return this._IDPersona;
			}
			set
			{
				if ((this._IDPersona != value))
				{
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPersonaChanging(value);
					this.SendPropertyChanging();
					this._IDPersona = value;
					this.SendPropertyChanged("IDPersona");
					this.OnIDPersonaChanged();
				}
			}
		}
		
		/// <summary>
		/// Required int column; nothing in this class reads it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EliminarPerfil", DbType="Int NOT NULL")]
		public int EliminarPerfil
		{
			get
			{
				return this._EliminarPerfil;
			}
			set
			{
				if ((this._EliminarPerfil != value))
				{
					this.OnEliminarPerfilChanging(value);
					this.SendPropertyChanging();
					this._EliminarPerfil = value;
					this.SendPropertyChanged("EliminarPerfil");
					this.OnEliminarPerfilChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional profile key, guarded against ACC_Perfil like the key columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int")]
		public System.Nullable<int> IDPerfil
		{
			get
			{
				return this._IDPerfil;
			}
			set
			{
				if ((this._IDPerfil != value))
				{
					if (this._ACC_Perfil.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPerfilChanging(value);
					this.SendPropertyChanging();
					this._IDPerfil = value;
					this.SendPropertyChanged("IDPerfil");
					this.OnIDPerfilChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional key to the profile history row whose FechaInicio feeds
		/// VIS_Visita.FechaInicioRealONull.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDHistoricoPerfil", DbType="Int")]
		public System.Nullable<int> IDHistoricoPerfil
		{
			get
			{
				return this._IDHistoricoPerfil;
			}
			set
			{
				if ((this._IDHistoricoPerfil != value))
				{
					if (this._ACC_HistoricoPerfilPersona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDHistoricoPerfilChanging(value);
					this.SendPropertyChanging();
					this._IDHistoricoPerfil = value;
					this.SendPropertyChanged("IDHistoricoPerfil");
					this.OnIDHistoricoPerfilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFinEstimada", DbType="NVarChar(50)")]
		public string FechaFinEstimada
		{
			get
			{
				return this._FechaFinEstimada;
			}
			set
			{
				if ((this._FechaFinEstimada != value))
				{
					this.OnFechaFinEstimadaChanging(value);
					this.SendPropertyChanging();
					this._FechaFinEstimada = value;
					this.SendPropertyChanged("FechaFinEstimada");
					this.OnFechaFinEstimadaChanged();
				}
			}
		}
		
		/// <summary>
		/// Required bit; false on a new instance until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VisitaFinalizada", DbType="Bit NOT NULL")]
		public bool VisitaFinalizada
		{
			get
			{
				return this._VisitaFinalizada;
			}
			set
			{
				if ((this._VisitaFinalizada != value))
				{
					this.OnVisitaFinalizadaChanging(value);
					this.SendPropertyChanging();
					this._VisitaFinalizada = value;
					this.SendPropertyChanged("VisitaFinalizada");
					this.OnVisitaFinalizadaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDGarita", DbType="Int")]
		public System.Nullable<int> IDGarita
		{
			get
			{
				return this._IDGarita;
			}
			set
			{
				if ((this._IDGarita != value))
				{
					this.OnIDGaritaChanging(value);
					this.SendPropertyChanging();
					this._IDGarita = value;
					this.SendPropertyChanged("IDGarita");
					this.OnIDGaritaChanged();
				}
			}
		}
		
		/// <summary>
		/// Moves this row from the previous history record's VIS_VisitaPersonas to the new one's
		/// and copies its ID into IDHistoricoPerfil; null clears the key to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACC_HistoricoPerfilPersona_VIS_VisitaPersona", Storage="_ACC_HistoricoPerfilPersona", ThisKey="IDHistoricoPerfil", OtherKey="ID", IsForeignKey=true)]
		public ACC_HistoricoPerfilPersona ACC_HistoricoPerfilPersona
		{
			get
			{
				return this._ACC_HistoricoPerfilPersona.Entity;
			}
			set
			{
				ACC_HistoricoPerfilPersona previousValue = this._ACC_HistoricoPerfilPersona.Entity;
				if (((previousValue != value) 
							|| (this._ACC_HistoricoPerfilPersona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACC_HistoricoPerfilPersona.Entity = null;
						previousValue.VIS_VisitaPersonas.Remove(this);
					}
					this._ACC_HistoricoPerfilPersona.Entity = value;
					if ((value != null))
					{
						value.VIS_VisitaPersonas.Add(this);
						this._IDHistoricoPerfil = value.ID;
					}
					else
					{
						this._IDHistoricoPerfil = default(Nullable<int>);
					}
					this.SendPropertyChanged("ACC_HistoricoPerfilPersona");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for the profile, backed by IDPerfil.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACC_Perfil_VIS_VisitaPersona", Storage="_ACC_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true)]
		public ACC_Perfil ACC_Perfil
		{
			get
			{
				return this._ACC_Perfil.Entity;
			}
			set
			{
				ACC_Perfil previousValue = this._ACC_Perfil.Entity;
				if (((previousValue != value) 
							|| (this._ACC_Perfil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACC_Perfil.Entity = null;
						previousValue.VIS_VisitaPersonas.Remove(this);
					}
					this._ACC_Perfil.Entity = value;
					if ((value != null))
					{
						value.VIS_VisitaPersonas.Add(this);
						this._IDPerfil = value.ID;
					}
					else
					{
						this._IDPerfil = default(Nullable<int>);
					}
					this.SendPropertyChanged("ACC_Perfil");
				}
			}
		}
		
		/// <summary>
		/// Person reference behind IDPersona. The key is not nullable, so assigning null resets
		/// IDPersona to 0, and DeleteOnNull schedules this row for deletion on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_VIS_VisitaPersona", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PAC_Persona PAC_Persona
		{
			get
			{
				return this._PAC_Persona.Entity;
			}
			set
			{
				PAC_Persona previousValue = this._PAC_Persona.Entity;
				// The condition also passes when the value matches but nothing has been loaded or
				// assigned yet, so a first assignment is always recorded, even of null.
				if (((previousValue != value) 
							|| (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAC_Persona.Entity = null;
						previousValue.VIS_VisitaPersonas.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.VIS_VisitaPersonas.Add(this);
						this._IDPersona = value.ID;
					}
					else
					{
						this._IDPersona = default(int);
					}
					this.SendPropertyChanged("PAC_Persona");
				}
			}
		}
		
		/// <summary>
		/// Visit reference behind IDVisita, also DeleteOnNull; EliminarDeBD and VIS_Visita's detach
		/// callback both set it to null, which resets IDVisita to 0 and schedules this row for
		/// deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIS_Visita_VIS_VisitaPersona", Storage="_VIS_Visita", ThisKey="IDVisita", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public VIS_Visita VIS_Visita
		{
			get
			{
				return this._VIS_Visita.Entity;
			}
			set
			{
				VIS_Visita previousValue = this._VIS_Visita.Entity;
				if (((previousValue != value) 
							|| (this._VIS_Visita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing Entity before Remove matters: Remove fires VIS_Visita's detach
						// callback, which sets this property to null again, and that nested call
						// now sees no change and returns at once.
						this._VIS_Visita.Entity = null;
						previousValue.VIS_VisitaPersonas.Remove(this);
					}
					this._VIS_Visita.Entity = value;
					if ((value != null))
					{
						value.VIS_VisitaPersonas.Add(this);
						this._IDVisita = value.ID;
					}
					else
					{
						this._IDVisita = default(int);
					}
					this.SendPropertyChanged("VIS_Visita");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires with the shared empty-name args before each change so change tracking can capture
		/// the original state; skipped with no subscribers.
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
	}
}
