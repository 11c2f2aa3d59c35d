/*
 * Maps one row of dbo.VIS_Vehiculo to a LINQ to SQL entity and adds two members of its own:
 * LiberarRecursos, which calls LiberarRecurso on the vehicle's resources of one type, and Nombre,
 * a display string built from Matricula, Modelo and Color. Column setters skip unchanged values
 * and otherwise run Changing hook, PropertyChanging, field write, PropertyChanged and Changed hook
 * in that order. Four EntitySet collections carry attach and detach callbacks that set or clear
 * each child's VIS_Vehiculo back reference. PAC_Persona owns the nullable IDPersonaConductor key,
 * while the one-to-one DALRINOR_Vehiculo link keeps its key on the other entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace BD
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VIS_Vehiculo")]
	public partial class VIS_Vehiculo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging raise so setters allocate nothing for it; the empty
		/// name names no single property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Matricula;
		
		private string _Modelo;
		
		private string _Color;
		
		private System.Nullable<int> _IDPersonaConductor;
		
		private string _Observaciones;

        private EntityRef<DALRINOR_Vehiculo> _DALRINOR_Vehiculo;
		
		private EntitySet<REC_HistoricoAsignacionRecurso> _REC_HistoricoAsignacionRecursos;
		
		private EntitySet<REC_Recurso> _REC_Recursos;
		
		private EntitySet<VIS_HistoricoConductor> _VIS_HistoricoConductors;
		
		private EntitySet<VIS_Visita> _VIS_Visitas;
		
		private EntityRef<PAC_Persona> _PAC_Persona;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnMatriculaChanging(string value);
    partial void OnMatriculaChanged();
    partial void OnModeloChanging(string value);
    partial void OnModeloChanged();
    partial void OnColorChanging(string value);
    partial void OnColorChanged();
    partial void OnIDPersonaConductorChanging(System.Nullable<int> value);
    partial void OnIDPersonaConductorChanged();
    partial void OnObservacionesChanging(string value);
    partial void OnObservacionesChanged();
    partial void OnDALRINOR_VehiculoChanging(DALRINOR_Vehiculo value);
    partial void OnDALRINOR_VehiculoChanged();
    partial void OnPAC_PersonaChanging(PAC_Persona value);
    partial void OnPAC_PersonaChanged();
    #endregion

        /// <summary>
        /// Where runs in memory on the EntitySet, which loads the whole REC_Recursos collection if
        /// it is not loaded yet. Matches are copied to a list first so the loop is unaffected if
        /// LiberarRecurso alters REC_Recursos; with no match nothing is called.
        /// </summary>
        public void LiberarRecursos(int idTipoRecurso)
        {
            List<REC_Recurso> listaRecursos = this.REC_Recursos.Where(r => r.IDTipoRecurso == idTipoRecurso).ToList();
            foreach (REC_Recurso recurso in listaRecursos)
                recurso.LiberarRecurso();
        }

        public string Nombre
        {
            get
            {
                string res = "";
                // A null Modelo or Color concatenates as empty text, so with both null this is a
                // single space that trims to empty.
                string modelo = this.Modelo + " " + this.Color;
                string matricula = this.Matricula != null ? this.Matricula : "";
                // With no Modelo or Color the raw Matricula is returned, null included. Otherwise
                // a present Matricula goes first in parentheses: Matricula A1, Modelo M, Color C
                // gives (A1) M C, and without Matricula gives M C.
                if (string.IsNullOrEmpty(modelo.Trim()))
                    res = this.Matricula;
                else if (!string.IsNullOrEmpty(matricula))
                    res = string.Format("({0}) {1}", matricula, modelo);
                else 
                    res = modelo;
                return res;
            }
        }

        public VIS_Vehiculo()
		{
			this._DALRINOR_Vehiculo = default(EntityRef<DALRINOR_Vehiculo>);
			// Each collection is built with its callbacks, so every Add or Remove updates the
			// child's VIS_Vehiculo; both references start unloaded.
			this._REC_HistoricoAsignacionRecursos = new EntitySet<REC_HistoricoAsignacionRecurso>(new Action<REC_HistoricoAsignacionRecurso>(this.attach_REC_HistoricoAsignacionRecursos), new Action<REC_HistoricoAsignacionRecurso>(this.detach_REC_HistoricoAsignacionRecursos));
			this._REC_Recursos = new EntitySet<REC_Recurso>(new Action<REC_Recurso>(this.attach_REC_Recursos), new Action<REC_Recurso>(this.detach_REC_Recursos));
			this._VIS_HistoricoConductors = new EntitySet<VIS_HistoricoConductor>(new Action<VIS_HistoricoConductor>(this.attach_VIS_HistoricoConductors), new Action<VIS_HistoricoConductor>(this.detach_VIS_HistoricoConductors));
			this._VIS_Visitas = new EntitySet<VIS_Visita>(new Action<VIS_Visita>(this.attach_VIS_Visitas), new Action<VIS_Visita>(this.detach_VIS_Visitas));
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity assigned by the database and read back into _ID after insert by
		/// AutoSync.OnInsert; a new entity holds 0 until then.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Matricula", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string Matricula
		{
			get
			{
				return this._Matricula;
			}
			set
			{
				if ((this._Matricula != value))
				{
					this.OnMatriculaChanging(value);
					this.SendPropertyChanging();
					this._Matricula = value;
					this.SendPropertyChanged("Matricula");
					this.OnMatriculaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modelo", DbType="NVarChar(60)")]
		public string Modelo
		{
			get
			{
				return this._Modelo;
			}
			set
			{
				if ((this._Modelo != value))
				{
					this.OnModeloChanging(value);
					this.SendPropertyChanging();
					this._Modelo = value;
					this.SendPropertyChanged("Modelo");
					this.OnModeloChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Color", DbType="NVarChar(30)")]
		public string Color
		{
			get
			{
				return this._Color;
			}
			set
			{
				if ((this._Color != value))
				{
					this.OnColorChanging(value);
					this.SendPropertyChanging();
					this._Color = value;
					this.SendPropertyChanged("Color");
					this.OnColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersonaConductor", DbType="Int")]
		public System.Nullable<int> IDPersonaConductor
		{
			get
			{
				return this._IDPersonaConductor;
			}
			set
			{
				if ((this._IDPersonaConductor != value))
				{
					// Once PAC_Persona is loaded or assigned, this key may only change through
					// that reference, so a direct write throws.
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPersonaConductorChanging(value);
					this.SendPropertyChanging();
					this._IDPersonaConductor = value;
					this.SendPropertyChanged("IDPersonaConductor");
					this.OnIDPersonaConductorChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this NText column out of the optimistic concurrency comparison
		/// when the row is updated.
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
		
		/// <summary>
		/// One-to-one link whose key lives on DALRINOR_Vehiculo.IDVehiculo. This side never writes a
		/// key; it only keeps both references in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIS_Vehiculo_DALRINOR_Vehiculo", Storage="_DALRINOR_Vehiculo", ThisKey="ID", OtherKey="IDVehiculo", IsUnique=true, IsForeignKey=false)]
		public DALRINOR_Vehiculo DALRINOR_Vehiculo
		{
			get
			{
				return this._DALRINOR_Vehiculo.Entity;
			}
			set
			{
				DALRINOR_Vehiculo previousValue = this._DALRINOR_Vehiculo.Entity;
				// The second test lets a first assignment through even when both values are null,
				// marking the reference as assigned.
				if (((previousValue != value) 
							|| (this._DALRINOR_Vehiculo.HasLoadedOrAssignedValue == false)))
				{
					this.OnDALRINOR_VehiculoChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before previousValue.VIS_Vehiculo is reset, so a call back into
						// this setter with null finds nothing left to change.
						this._DALRINOR_Vehiculo.Entity = null;
						previousValue.VIS_Vehiculo = null;
					}
					this._DALRINOR_Vehiculo.Entity = value;
					if ((value != null))
					{
						value.VIS_Vehiculo = this;
					}
					this.SendPropertyChanged("DALRINOR_Vehiculo");
					this.OnDALRINOR_VehiculoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIS_Vehiculo_REC_HistoricoAsignacionRecurso", Storage="_REC_HistoricoAsignacionRecursos", ThisKey="ID", OtherKey="IDVehiculo")]
		public EntitySet<REC_HistoricoAsignacionRecurso> REC_HistoricoAsignacionRecursos
		{
			get
			{
				return this._REC_HistoricoAsignacionRecursos;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the object, so the
				// attach and detach callbacks still run for old and new members.
				this._REC_HistoricoAsignacionRecursos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIS_Vehiculo_REC_Recurso", Storage="_REC_Recursos", ThisKey="ID", OtherKey="IDVehiculo")]
		public EntitySet<REC_Recurso> REC_Recursos
		{
			get
			{
				return this._REC_Recursos;
			}
			set
			{
				this._REC_Recursos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIS_Vehiculo_VIS_HistoricoConductor", Storage="_VIS_HistoricoConductors", ThisKey="ID", OtherKey="IDVehiculo")]
		public EntitySet<VIS_HistoricoConductor> VIS_HistoricoConductors
		{
			get
			{
				return this._VIS_HistoricoConductors;
			}
			set
			{
				this._VIS_HistoricoConductors.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIS_Vehiculo_VIS_Visita", Storage="_VIS_Visitas", ThisKey="ID", OtherKey="IDVehiculo")]
		public EntitySet<VIS_Visita> VIS_Visitas
		{
			get
			{
				return this._VIS_Visitas;
			}
			set
			{
				this._VIS_Visitas.Assign(value);
			}
		}
		
		/// <summary>
		/// Without DeleteOnNull, clearing this reference only empties IDPersonaConductor and leaves
		/// the vehicle row in place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_VIS_Vehiculo", Storage="_PAC_Persona", ThisKey="IDPersonaConductor", OtherKey="ID", IsForeignKey=true)]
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
					this.OnPAC_PersonaChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAC_Persona.Entity = null;
						// Cleared first so that, if Remove calls back into this setter with null,
						// the guard sees no change and returns.
						previousValue.VIS_Vehiculos.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.VIS_Vehiculos.Add(this);
						// Written to the field because the IDPersonaConductor setter would throw
						// now that the reference holds a value. Null stores null, not 0, since the
						// column is nullable.
						this._IDPersonaConductor = value.ID;
					}
					else
					{
						this._IDPersonaConductor = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Persona");
					this.OnPAC_PersonaChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscriber nothing is raised; a DataContext tracking this entity listens here to
		/// keep original values before the field is written.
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
		/// Called when an entity is added to REC_HistoricoAsignacionRecursos: PropertyChanging is
		/// raised on this vehicle, then the child's back reference points here.
		/// </summary>
		private void attach_REC_HistoricoAsignacionRecursos(REC_HistoricoAsignacionRecurso entity)
		{
			this.SendPropertyChanging();
			entity.VIS_Vehiculo = this;
		}
		
		/// <summary>
		/// Called on removal; the child's VIS_Vehiculo is set to null. The same attach and detach
		/// pattern serves the other three collections below.
		/// </summary>
		private void detach_REC_HistoricoAsignacionRecursos(REC_HistoricoAsignacionRecurso entity)
		{
			this.SendPropertyChanging();
			entity.VIS_Vehiculo = null;
		}
		
		private void attach_REC_Recursos(REC_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.VIS_Vehiculo = this;
		}
		
		private void detach_REC_Recursos(REC_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.VIS_Vehiculo = null;
		}
		
		private void attach_VIS_HistoricoConductors(VIS_HistoricoConductor entity)
		{
			this.SendPropertyChanging();
			entity.VIS_Vehiculo = this;
		}
		
		private void detach_VIS_HistoricoConductors(VIS_HistoricoConductor entity)
		{
			this.SendPropertyChanging();
			entity.VIS_Vehiculo = null;
		}
		
		/// <summary>
		/// Added visits get this vehicle as their VIS_Vehiculo, after PropertyChanging is raised on
		/// the vehicle.
		/// </summary>
		private void attach_VIS_Visitas(VIS_Visita entity)
		{
			this.SendPropertyChanging();
			entity.VIS_Vehiculo = this;
		}
		
		private void detach_VIS_Visitas(VIS_Visita entity)
		{
			this.SendPropertyChanging();
			entity.VIS_Vehiculo = null;
		}
    }
}
