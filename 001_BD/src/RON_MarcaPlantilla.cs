/*
 * Maps the dbo.RON_MarcaPlantilla table. Each row ties one REC_Recurso to one RON_Plantilla and
 * carries an Orden and a RetrasoEstimado integer. Both links are required, so their keys are plain
 * int and clearing a reference writes 0 instead of null. A key can be set directly only until its
 * matching EntityRef is loaded or assigned. After that, setting the reference is the way to change
 * it, and doing so also moves this row between the parents' RON_MarcaPlantillas collections.
 */
namespace BD {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RON_MarcaPlantilla")]
	public partial class RON_MarcaPlantilla : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;

		private int _IDPlantilla;

		private int _IDRecurso;

		private int _Orden;

		private int _RetrasoEstimado;

		private EntityRef<REC_Recurso> _REC_Recurso;

		private EntityRef<RON_Plantilla> _RON_Plantilla;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnIDPlantillaChanging(int value);
		partial void OnIDPlantillaChanged();
		partial void OnIDRecursoChanging(int value);
		partial void OnIDRecursoChanged();
		partial void OnOrdenChanging(int value);
		partial void OnOrdenChanged();
		partial void OnRetrasoEstimadoChanging(int value);
		partial void OnRetrasoEstimadoChanged();
		#endregion

		public RON_MarcaPlantilla()
		{
			// Both references start empty and unloaded, so IDPlantilla and IDRecurso can be set
			// directly on a new object.
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
			this._RON_Plantilla = default(EntityRef<RON_Plantilla>);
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPlantilla", DbType="Int NOT NULL")]
		public int IDPlantilla
		{
			get
			{
				return this._IDPlantilla;
			}
			set
			{
				if ((this._IDPlantilla != value))
				{
					// Throws ForeignKeyReferenceAlreadyHasValueException once RON_Plantilla is
					// loaded or assigned, even on a new object whose reference was only set to
					// null. An unchanged value returns earlier and never reaches this check.
					if (this._RON_Plantilla.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPlantillaChanging(value);
					this.SendPropertyChanging();
					this._IDPlantilla = value;
					this.SendPropertyChanged("IDPlantilla");
					this.OnIDPlantillaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecurso", DbType="Int NOT NULL")]
		public int IDRecurso
		{
			get
			{
				return this._IDRecurso;
			}
			set
			{
				if ((this._IDRecurso != value))
				{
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
		/// Plain int with no range check in the setter, and nothing here keeps values unique within
		/// one RON_Plantilla.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Orden", DbType="Int NOT NULL")]
		public int Orden
		{
			get
			{
				return this._Orden;
			}
			set
			{
				if ((this._Orden != value))
				{
					this.OnOrdenChanging(value);
					this.SendPropertyChanging();
					this._Orden = value;
					this.SendPropertyChanged("Orden");
					this.OnOrdenChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetrasoEstimado", DbType="Int NOT NULL")]
		public int RetrasoEstimado
		{
			get
			{
				return this._RetrasoEstimado;
			}
			set
			{
				if ((this._RetrasoEstimado != value))
				{
					this.OnRetrasoEstimadoChanging(value);
					this.SendPropertyChanging();
					this._RetrasoEstimado = value;
					this.SendPropertyChanged("RetrasoEstimado");
					this.OnRetrasoEstimadoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_RON_MarcaPlantilla", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true)]
		public REC_Recurso REC_Recurso
		{
			get
			{
				return this._REC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				// Also runs when the value equals the current one but the reference has never been
				// loaded or assigned, so the first assignment always marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_Recurso.Entity = null;
						previousValue.RON_MarcaPlantillas.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.RON_MarcaPlantillas.Add(this);
						this._IDRecurso = value.ID;
					}
					else
					{
						// Non-nullable key, so having no resource becomes 0, the same default a
						// new object starts with.
						this._IDRecurso = default(int);
					}
					this.SendPropertyChanged("REC_Recurso");
				}
			}
		}

		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this row on submit when its RON_Plantilla is set
		/// to null, rather than updating it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RON_Plantilla_RON_MarcaPlantilla", Storage="_RON_Plantilla", ThisKey="IDPlantilla", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public RON_Plantilla RON_Plantilla
		{
			get
			{
				return this._RON_Plantilla.Entity;
			}
			set
			{
				RON_Plantilla previousValue = this._RON_Plantilla.Entity;
				if (((previousValue != value) 
							|| (this._RON_Plantilla.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal from the old plantilla's collection, so a detach
						// callback that sets RON_Plantilla back to null finds nothing to do.
						this._RON_Plantilla.Entity = null;
						previousValue.RON_MarcaPlantillas.Remove(this);
					}
					this._RON_Plantilla.Entity = value;
					if ((value != null))
					{
						value.RON_MarcaPlantillas.Add(this);
						// The key is written straight to the field because the IDPlantilla setter
						// would throw now that the reference is assigned. Only "RON_Plantilla" is
						// reported as changed.
						this._IDPlantilla = value.ID;
					}
					else
					{
						this._IDPlantilla = default(int);
					}
					this.SendPropertyChanged("RON_Plantilla");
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
