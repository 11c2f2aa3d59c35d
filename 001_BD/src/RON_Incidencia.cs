/*
 * Maps the dbo.RON_Incidencia table: a required name, an optional description, an optional alert
 * flag and an optional link to a REC_Recurso. It also holds two child collections, RON_DescargaNFC
 * and RON_Paso rows, that point back through IdIncidencia and IDIncidencia. The collections'
 * attach and detach callbacks set or clear each child's RON_Incidencia; for RON_DescargaNFC, that
 * setter in turn updates the child's IdIncidencia. The resource link follows the same pattern: the
 * key is writable only until the reference is loaded or assigned, and the reference setter updates
 * both the key and the resource's RON_Incidencias.
 */
namespace BD {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RON_Incidencia")]
	public partial class RON_Incidencia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;

		private string _Nombre;

		private string _Descripcion;

		private System.Nullable<int> _IDRecurso;

		private System.Nullable<bool> _Alerta;

		private EntitySet<RON_DescargaNFC> _RON_DescargaNFCs;

		private EntitySet<RON_Paso> _RON_Pasos;

		private EntityRef<REC_Recurso> _REC_Recurso;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnNombreChanging(string value);
		partial void OnNombreChanged();
		partial void OnDescripcionChanging(string value);
		partial void OnDescripcionChanged();
		partial void OnIDRecursoChanging(System.Nullable<int> value);
		partial void OnIDRecursoChanged();
		partial void OnAlertaChanging(System.Nullable<bool> value);
		partial void OnAlertaChanged();
		#endregion

		public RON_Incidencia()
		{
			// The callbacks bound here run on each add to or removal from these sets, including
			// through Assign; this is how a child added here gets its back reference.
			this._RON_DescargaNFCs = new EntitySet<RON_DescargaNFC>(new Action<RON_DescargaNFC>(this.attach_RON_DescargaNFCs), new Action<RON_DescargaNFC>(this.detach_RON_DescargaNFCs));
			this._RON_Pasos = new EntitySet<RON_Paso>(new Action<RON_Paso>(this.attach_RON_Pasos), new Action<RON_Paso>(this.detach_RON_Pasos));
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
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
		/// Up to 128 characters and non-null by mapping only; the setter checks neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				if ((this._Nombre != value))
				{
					this.OnNombreChanging(value);
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
					this.OnNombreChanged();
				}
			}
		}

		/// <summary>
		/// Left out of the optimistic concurrency check on update, like the Observaciones notes
		/// column of RON_DescargaNFC.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Descripcion
		{
			get
			{
				return this._Descripcion;
			}
			set
			{
				if ((this._Descripcion != value))
				{
					this.OnDescripcionChanging(value);
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
					this.OnDescripcionChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecurso", DbType="Int")]
		public System.Nullable<int> IDRecurso
		{
			get
			{
				return this._IDRecurso;
			}
			set
			{
				if ((this._IDRecurso != value))
				{
					// Throws once REC_Recurso has been loaded or assigned. From then on, change
					// the resource through that property, which writes _IDRecurso itself.
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDRecursoChanging(value);
					this.SendPropertyChanging();
					this._IDRecurso = value;
					this.SendPropertyChanged("IDRecurso");
					this.OnIDRecursoChanged();
				}
			}
		}

		/// <summary>
		/// Three states: null, true or false. The lifted != treats null to false as a change, so
		/// that assignment raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alerta", DbType="Bit")]
		public System.Nullable<bool> Alerta
		{
			get
			{
				return this._Alerta;
			}
			set
			{
				if ((this._Alerta != value))
				{
					this.OnAlertaChanging(value);
					this.SendPropertyChanging();
					this._Alerta = value;
					this.SendPropertyChanged("Alerta");
					this.OnAlertaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RON_Incidencia_RON_DescargaNFC", Storage="_RON_DescargaNFCs", ThisKey="ID", OtherKey="IdIncidencia")]
		public EntitySet<RON_DescargaNFC> RON_DescargaNFCs
		{
			get
			{
				return this._RON_DescargaNFCs;
			}
			set
			{
				// Assign replaces the contents, not the set, so the callbacks from the constructor
				// still fire for items entering or leaving.
				this._RON_DescargaNFCs.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RON_Incidencia_RON_Paso", Storage="_RON_Pasos", ThisKey="ID", OtherKey="IDIncidencia")]
		public EntitySet<RON_Paso> RON_Pasos
		{
			get
			{
				return this._RON_Pasos;
			}
			set
			{
				this._RON_Pasos.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_RON_Incidencia", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true)]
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
						// Cleared first so that if the resource's collection callback re-enters
						// this setter with null, it sees no previous value and stops.
						previousValue.RON_Incidencias.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.RON_Incidencias.Add(this);
						this._IDRecurso = value.ID;
					}
					else
					{
						// No resource means a null key, which is allowed because the column is
						// nullable.
						this._IDRecurso = default(Nullable<int>);
					}
					this.SendPropertyChanged("REC_Recurso");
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

		private void attach_RON_DescargaNFCs(RON_DescargaNFC entity)
		{
			this.SendPropertyChanging();
			// The child's setter does the rest: it records this object as its incident, copies
			// this ID into its IdIncidencia, and adds itself to this object's RON_DescargaNFCs.
			entity.RON_Incidencia = this;
		}

		private void detach_RON_DescargaNFCs(RON_DescargaNFC entity)
		{
			this.SendPropertyChanging();
			// Through the child's setter, setting its RON_Incidencia to null also clears its
			// IdIncidencia to null.
			entity.RON_Incidencia = null;
		}

		private void attach_RON_Pasos(RON_Paso entity)
		{
			this.SendPropertyChanging();
			entity.RON_Incidencia = this;
		}

		private void detach_RON_Pasos(RON_Paso entity)
		{
			this.SendPropertyChanging();
			entity.RON_Incidencia = null;
		}
	}
}
