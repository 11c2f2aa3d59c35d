/*
 * Maps the dbo.RON_DescargaNFC table, holding a GUID string, a date, free-text notes and three
 * optional foreign keys. Each key is paired with an EntityRef to a PAC_Persona, REC_Recurso or
 * RON_Incidencia. A key and its reference are kept in step from the reference side. Setting the
 * reference writes the key field and moves this object between the parents' RON_DescargaNFCs
 * collections, while setting a key directly is refused once the matching reference has been loaded
 * or assigned.
 */
namespace BD {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RON_DescargaNFC")]
	public partial class RON_DescargaNFC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;

		private string _GUID;

		private System.DateTime _Fecha;

		private System.Nullable<int> _IDPersona;

		private System.Nullable<int> _IdRecursoTag;

		private System.Nullable<int> _IdIncidencia;

		private string _Observaciones;

		private EntityRef<PAC_Persona> _PAC_Persona;

		private EntityRef<REC_Recurso> _REC_Recurso;

		private EntityRef<RON_Incidencia> _RON_Incidencia;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnGUIDChanging(string value);
		partial void OnGUIDChanged();
		partial void OnFechaChanging(System.DateTime value);
		partial void OnFechaChanged();
		partial void OnIDPersonaChanging(System.Nullable<int> value);
		partial void OnIDPersonaChanged();
		partial void OnIdRecursoTagChanging(System.Nullable<int> value);
		partial void OnIdRecursoTagChanged();
		partial void OnIdIncidenciaChanging(System.Nullable<int> value);
		partial void OnIdIncidenciaChanged();
		partial void OnObservacionesChanging(string value);
		partial void OnObservacionesChanged();
		#endregion

		public RON_DescargaNFC()
		{
			// Empty references, neither loaded nor assigned, which is what lets the three key
			// setters accept a value until a reference is touched.
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
			this._RON_Incidencia = default(EntityRef<RON_Incidencia>);
			OnCreated();
		}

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
		/// Fixed-length 32-character column that cannot be null by mapping; the setter itself
		/// stores whatever string it gets.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID", DbType="NChar(32) NOT NULL", CanBeNull=false)]
		public string GUID
		{
			get
			{
				return this._GUID;
			}
			set
			{
				if ((this._GUID != value))
				{
					this.OnGUIDChanging(value);
					this.SendPropertyChanging();
					this._GUID = value;
					this.SendPropertyChanged("GUID");
					this.OnGUIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha", DbType="DateTime NOT NULL")]
		public System.DateTime Fecha
		{
			get
			{
				return this._Fecha;
			}
			set
			{
				if ((this._Fecha != value))
				{
					this.OnFechaChanging(value);
					this.SendPropertyChanging();
					this._Fecha = value;
					this.SendPropertyChanged("Fecha");
					this.OnFechaChanged();
				}
			}
		}

		/// <summary>
		/// All three key columns are nullable Int, so a row may exist with none of its three links
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int")]
		public System.Nullable<int> IDPersona
		{
			get
			{
				return this._IDPersona;
			}
			set
			{
				if ((this._IDPersona != value))
				{
					// Once the PAC_Persona reference is loaded or assigned, the key may change
					// only through that property. For example, after PAC_Persona has been read,
					// setting IDPersona from 3 to 4 throws
					// ForeignKeyReferenceAlreadyHasValueException. Setting it to the same 3 does
					// nothing, because the equality check comes first.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRecursoTag", DbType="Int")]
		public System.Nullable<int> IdRecursoTag
		{
			get
			{
				return this._IdRecursoTag;
			}
			set
			{
				if ((this._IdRecursoTag != value))
				{
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdRecursoTagChanging(value);
					this.SendPropertyChanging();
					this._IdRecursoTag = value;
					this.SendPropertyChanged("IdRecursoTag");
					this.OnIdRecursoTagChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdIncidencia", DbType="Int")]
		public System.Nullable<int> IdIncidencia
		{
			get
			{
				return this._IdIncidencia;
			}
			set
			{
				if ((this._IdIncidencia != value))
				{
					if (this._RON_Incidencia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdIncidenciaChanging(value);
					this.SendPropertyChanging();
					this._IdIncidencia = value;
					this.SendPropertyChanged("IdIncidencia");
					this.OnIdIncidenciaChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check on update,
		/// so a different stored value here does not cause a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observaciones", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_RON_DescargaNFC", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true)]
		public PAC_Persona PAC_Persona
		{
			get
			{
				return this._PAC_Persona.Entity;
			}
			set
			{
				PAC_Persona previousValue = this._PAC_Persona.Entity;
				// Runs on a real change, and also on a first assignment of the same value, such as
				// null over an unloaded reference, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this object is removed from the old
						// parent's collection, so a callback that re-enters this setter with null
						// finds previousValue already null and stops.
						this._PAC_Persona.Entity = null;
						previousValue.RON_DescargaNFCs.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.RON_DescargaNFCs.Add(this);
						// Written to the field, not through IDPersona, because that setter would
						// now throw. Only "PAC_Persona" is raised as changed, not "IDPersona".
						this._IDPersona = value.ID;
					}
					else
					{
						// Clearing the reference also clears the key to null.
						this._IDPersona = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Persona");
				}
			}
		}
		
		[System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_RON_DescargaNFC", Storage="_REC_Recurso", ThisKey="IdRecursoTag", OtherKey="ID", IsForeignKey=true)]
		public REC_Recurso REC_Recurso
		{
			get
			{
				return this._REC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_Recurso.Entity = null;
						previousValue.RON_DescargaNFCs.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.RON_DescargaNFCs.Add(this);
						this._IdRecursoTag = value.ID;
					}
					else
					{
						this._IdRecursoTag = default(Nullable<int>);
					}
					this.SendPropertyChanged("REC_Recurso");
				}
			}
		}
		
		[System.Data.Linq.Mapping.AssociationAttribute(Name="RON_Incidencia_RON_DescargaNFC", Storage="_RON_Incidencia", ThisKey="IdIncidencia", OtherKey="ID", IsForeignKey=true)]
		public RON_Incidencia RON_Incidencia
		{
			get
			{
				return this._RON_Incidencia.Entity;
			}
			set
			{
				RON_Incidencia previousValue = this._RON_Incidencia.Entity;
				// Traced with RON_Incidencia, whose callbacks are shown. Removing this from the
				// old incident's RON_DescargaNFCs calls its detach, which sets RON_Incidencia to
				// null here; the entity is already null and assigned, so this condition is false.
				// Adding to the new incident calls attach, which sets RON_Incidencia to that same
				// incident; the entity already holds it, so again nothing repeats.
				if (((previousValue != value) 
							|| (this._RON_Incidencia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RON_Incidencia.Entity = null;
						previousValue.RON_DescargaNFCs.Remove(this);
					}
					this._RON_Incidencia.Entity = value;
					if ((value != null))
					{
						value.RON_DescargaNFCs.Add(this);
						this._IdIncidencia = value.ID;
					}
					else
					{
						// Clearing the reference leaves IdIncidencia null, so the row keeps no
						// incident link.
						this._IdIncidencia = default(Nullable<int>);
					}
					this.SendPropertyChanged("RON_Incidencia");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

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
