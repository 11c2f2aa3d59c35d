/*
 * Maps a dbo.REC_HistoricoEstadoRecurso row as a LINQ to SQL entity with change notifications: a
 * dated record that ties one REC_Recurso to one REC_TipoEstadoRecurso, with optional remarks. Both
 * links are kept in step in both directions. Setting a parent object moves this row between the
 * parents' REC_HistoricoEstadoRecursos collections and copies the parent's ID into the raw key.
 * EliminarDeBD detaches the row from both parents and queues it for deletion on the given context,
 * which takes effect when that context submits.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_HistoricoEstadoRecurso")]
	public partial class REC_HistoricoEstadoRecurso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Clearing both parents first removes this row from their collections and sets both raw
		/// keys to 0. Because the REC_Recurso link has DeleteOnNull set, clearing it also marks the
		/// row for deletion on submit.
		/// </summary>
		public void EliminarDeBD(BDDataContext DC)
		{
            this.REC_Recurso = null;
            this.REC_TipoEstadoRecurso = null;
            // An ID of 0 means the database has not assigned an identity yet. Queuing the row for
            // insert first makes DC track it, so the DeleteOnSubmit that follows acts on a tracked
            // entity.
            if (this.ID == 0) DC.REC_HistoricoEstadoRecursos.InsertOnSubmit(this);
			DC.REC_HistoricoEstadoRecursos.DeleteOnSubmit(this);
		}
		/// <summary>
		/// Both parent references start as empty EntityRefs, so the first assignment to either one
		/// always takes its setter's full path. OnCreated runs last.
		/// </summary>
		public REC_HistoricoEstadoRecurso()
		{
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
			this._REC_TipoEstadoRecurso = default(EntityRef<REC_TipoEstadoRecurso>);
			OnCreated();
		}
		
		/// <summary>
		/// Database identity. AutoSync.OnInsert writes the generated value back after the insert,
		/// which replaces the 0 that EliminarDeBD tests.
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
					// Raw key edits throw ForeignKeyReferenceAlreadyHasValueException once
					// REC_Recurso is loaded or assigned. Change the link through the REC_Recurso
					// property instead, which writes _IDRecurso directly.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoEstadoRecurso", DbType="Int NOT NULL")]
		public int IDTipoEstadoRecurso
		{
			get
			{
				return this._IDTipoEstadoRecurso;
			}
			set
			{
				if ((this._IDTipoEstadoRecurso != value))
				{
					if (this._REC_TipoEstadoRecurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipoEstadoRecursoChanging(value);
					this.SendPropertyChanging();
					this._IDTipoEstadoRecurso = value;
					this.SendPropertyChanged("IDTipoEstadoRecurso");
					this.OnIDTipoEstadoRecursoChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the concurrency comparison LINQ to SQL
		/// makes on update and delete. A change made here by another user therefore raises no
		/// conflict.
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
		/// DeleteOnNull=true makes LINQ to SQL delete this row on submit when the link is set to
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_HistoricoEstadoRecurso", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public REC_Recurso REC_Recurso
		{
			get
			{
				return this._REC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				// Also runs for the same object when nothing has been loaded or assigned yet, so
				// the first assignment always updates the collections and the key.
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing Entity before Remove means that any call back into this setter
						// with null during the removal finds nothing to change.
						this._REC_Recurso.Entity = null;
						previousValue.REC_HistoricoEstadoRecursos.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.REC_HistoricoEstadoRecursos.Add(this);
						this._IDRecurso = value.ID;
					}
					else
					{
						// IDRecurso is a non-nullable int, so a cleared link leaves 0 in the key
						// rather than null.
						this._IDRecurso = default(int);
					}
					this.SendPropertyChanged("REC_Recurso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoEstadoRecurso_REC_HistoricoEstadoRecurso", Storage="_REC_TipoEstadoRecurso", ThisKey="IDTipoEstadoRecurso", OtherKey="ID", IsForeignKey=true)]
		public REC_TipoEstadoRecurso REC_TipoEstadoRecurso
		{
			get
			{
				return this._REC_TipoEstadoRecurso.Entity;
			}
			set
			{
				REC_TipoEstadoRecurso previousValue = this._REC_TipoEstadoRecurso.Entity;
				if (((previousValue != value) 
							|| (this._REC_TipoEstadoRecurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_TipoEstadoRecurso.Entity = null;
						previousValue.REC_HistoricoEstadoRecursos.Remove(this);
					}
					this._REC_TipoEstadoRecurso.Entity = value;
					if ((value != null))
					{
						value.REC_HistoricoEstadoRecursos.Add(this);
						this._IDTipoEstadoRecurso = value.ID;
					}
					else
					{
						// As with REC_Recurso, a cleared link leaves 0 in the non-nullable key.
						this._IDTipoEstadoRecurso = default(int);
					}
					this.SendPropertyChanged("REC_TipoEstadoRecurso");
				}
			}
		}

        #region Fields
        private int _ID;
        
        private System.DateTime _Fecha;
        
        private int _IDRecurso;
        
        private int _IDTipoEstadoRecurso;
        
        private string _Observaciones;
        
        private EntityRef<REC_Recurso> _REC_Recurso;
        
        private EntityRef<REC_TipoEstadoRecurso> _REC_TipoEstadoRecurso;
        #endregion
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name instance, so the context can record
		/// the row before any field changes. Does nothing when there are no subscribers.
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
		#region Extensibility Method Declarations
		/// <summary>
		/// Partial hooks with no body act as no-ops, and their arguments are not evaluated. Another
		/// part of this partial class may implement any of them.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnFechaChanging(System.DateTime value);
		partial void OnFechaChanged();
		partial void OnIDRecursoChanging(int value);
		partial void OnIDRecursoChanged();
		partial void OnIDTipoEstadoRecursoChanging(int value);
		partial void OnIDTipoEstadoRecursoChanged();
		partial void OnObservacionesChanging(string value);
		partial void OnObservacionesChanged();
		#endregion
	}
}
