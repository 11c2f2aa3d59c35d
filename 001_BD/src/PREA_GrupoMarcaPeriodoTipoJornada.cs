/*
 * Maps the dbo.PREA_GrupoMarcaPeriodoTipoJornada table as a LINQ to SQL entity: a named group with
 * a principal flag and a soft-delete flag, linked to one PREA_TipoJornada and owning collections
 * of PREA_GrupoMarcasFijado and PREA_MarcaPeriodoTipoJornada rows. Each setter raises
 * PropertyChanging before and PropertyChanged after a real change, so a DataContext can track
 * edits. The association setters and the attach/detach callbacks keep both ends of every link and
 * the foreign key column in step. EliminarDeBD chooses between flagging the row as deleted and
 * queuing a real delete, and nothing reaches the database until the DataContext submits.
 */
namespace BD {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_GrupoMarcaPeriodoTipoJornada")]
	public class PREA_GrupoMarcaPeriodoTipoJornada : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance is reused for every PropertyChanging raise; its empty name tells
		/// listeners only that something is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private int _IDTipoJornada;
		
		private bool _Principal;
		
		private System.Nullable<bool> _Eliminado;
		
		private EntitySet<PREA_GrupoMarcasFijado> _PREA_GrupoMarcasFijados;
		
		private EntitySet<PREA_MarcaPeriodoTipoJornada> _PREA_MarcaPeriodoTipoJornadas;
		
		private EntityRef<PREA_TipoJornada> _PREA_TipoJornada;

        /// <summary>
        /// Decides how to remove the group. If any of its marks has at least one
        /// PREA_FichajeTeorico, the row is kept and only Eliminado is set. Otherwise the group is
        /// unlinked and queued for deletion. Both branches only change tracked state, and the
        /// caller must still submit.
        /// </summary>
        public void EliminarDeBD(BDDataContext DC)
        {
            // Walks every mark of the group and counts all of their PREA_FichajeTeoricos. A single
            // related record is enough to force the soft-delete branch.
            if (this.PREA_MarcaPeriodoTipoJornadas.SelectMany(x => x.PREA_FichajeTeoricos).Count() > 0)
            {
                this.Eliminado = true;
            }
            else
            {
                // Setting the reference to null also removes this group from the type's
                // PREA_GrupoMarcaPeriodoTipoJornadas set and sets IDTipoJornada to 0. Because the
                // association is DeleteOnNull, the row is also deleted on submit.
                this.PREA_TipoJornada = null; //poniendo esto me aseguro de que si se crea el registro por alguna relación de este, y el grupo no se termina de confirmar en el submit, también desaparezca porque las claves foraneas no sean null
                // DeleteOnSubmit is only valid for entities the context tracks. For a group that
                // was never attached, the unlinking above is all that happens.
                if (DC.IsAttached(this))
                {
                    DC.PREA_GrupoMarcaPeriodoTipoJornadas.DeleteOnSubmit(this);
                }
            }

        }
		/// <summary>
		/// Wires both child sets to the attach/detach callbacks below, so adding a child to a set
		/// or removing it updates that child's back-reference. The default EntityRef starts neither
		/// loaded nor assigned.
		/// </summary>
		public PREA_GrupoMarcaPeriodoTipoJornada() {
			this._PREA_GrupoMarcasFijados = new EntitySet<PREA_GrupoMarcasFijado>(new Action<PREA_GrupoMarcasFijado>(this.attach_PREA_GrupoMarcasFijados), new Action<PREA_GrupoMarcasFijado>(this.detach_PREA_GrupoMarcasFijados));
			this._PREA_MarcaPeriodoTipoJornadas = new EntitySet<PREA_MarcaPeriodoTipoJornada>(new Action<PREA_MarcaPeriodoTipoJornada>(this.attach_PREA_MarcaPeriodoTipoJornadas), new Action<PREA_MarcaPeriodoTipoJornada>(this.detach_PREA_MarcaPeriodoTipoJornadas));
			this._PREA_TipoJornada = default(EntityRef<PREA_TipoJornada>);
		}
		
		/// <summary>
		/// The database generates the identity value, and AutoSync reads it back after insert.
		/// Until the group is submitted, ID is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50)")]
		public string Nombre {
			get {
				return this._Nombre;
			}
			set {
				if ((this._Nombre != value)) {
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		/// <summary>
		/// Once the PREA_TipoJornada reference is loaded or assigned, changing the raw key throws.
		/// After that point, change the type through the PREA_TipoJornada property instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoJornada", DbType="Int NOT NULL")]
		public int IDTipoJornada {
			get {
				return this._IDTipoJornada;
			}
			set {
				if ((this._IDTipoJornada != value)) {
					if (this._PREA_TipoJornada.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoJornada = value;
					this.SendPropertyChanged("IDTipoJornada");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Principal", DbType="Bit NOT NULL")]
		public bool Principal {
			get {
				return this._Principal;
			}
			set {
				if ((this._Principal != value)) {
					this.SendPropertyChanging();
					this._Principal = value;
					this.SendPropertyChanged("Principal");
				}
			}
		}
		
		/// <summary>
		/// Soft-delete flag written by EliminarDeBD. The Bit column is nullable, so rows that were
		/// never flagged can read as null rather than false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Eliminado", DbType="Bit")]
		public System.Nullable<bool> Eliminado {
			get {
				return this._Eliminado;
			}
			set {
				if ((this._Eliminado != value)) {
					this.SendPropertyChanging();
					this._Eliminado = value;
					this.SendPropertyChanged("Eliminado");
				}
			}
		}
		
		/// <summary>
		/// Children are matched by their IDGrupoMarca equalling this group's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_GrupoMarcaPeriodoTipoJornada_PREA_GrupoMarcasFijado", Storage="_PREA_GrupoMarcasFijados", ThisKey="ID", OtherKey="IDGrupoMarca")]
		public EntitySet<PREA_GrupoMarcasFijado> PREA_GrupoMarcasFijados {
			get {
				return this._PREA_GrupoMarcasFijados;
			}
			set {
				this._PREA_GrupoMarcasFijados.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_GrupoMarcaPeriodoTipoJornada_PREA_MarcaPeriodoTipoJornada", Storage="_PREA_MarcaPeriodoTipoJornadas", ThisKey="ID", OtherKey="IDGrupoMarca")]
		public EntitySet<PREA_MarcaPeriodoTipoJornada> PREA_MarcaPeriodoTipoJornadas {
			get {
				return this._PREA_MarcaPeriodoTipoJornadas;
			}
			set {
				this._PREA_MarcaPeriodoTipoJornadas.Assign(value);
			}
		}
		
		/// <summary>
		/// The setter is skipped when the same value is already loaded. Otherwise it detaches from
		/// the old type, attaches to the new one, and copies the new type's ID into IDTipoJornada,
		/// or 0 for null. Entity is cleared before Remove so the collection's detach callback finds
		/// null with a value already assigned and does not recurse. Likewise, Add's attach callback
		/// sets this property to the value already stored and exits.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoJornada_PREA_GrupoMarcaPeriodoTipoJornada", Storage="_PREA_TipoJornada", ThisKey="IDTipoJornada", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PREA_TipoJornada PREA_TipoJornada {
			get {
				return this._PREA_TipoJornada.Entity;
			}
			set {
				PREA_TipoJornada previousValue = this._PREA_TipoJornada.Entity;
				if (((previousValue != value) 
							|| (this._PREA_TipoJornada.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._PREA_TipoJornada.Entity = null;
						previousValue.PREA_GrupoMarcaPeriodoTipoJornadas.Remove(this);
					}
					this._PREA_TipoJornada.Entity = value;
					if ((value != null)) {
						value.PREA_GrupoMarcaPeriodoTipoJornadas.Add(this);
						this._IDTipoJornada = value.ID;
					}
					else {
						this._IDTipoJornada = default(int);
					}
					this.SendPropertyChanged("PREA_TipoJornada");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Must run before a field is overwritten so change tracking can capture the original
		/// value.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Receives the property name after the field has changed, so bound listeners know exactly
		/// which value to refresh.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a fixed-group row is added to PREA_GrupoMarcasFijados. It sets the child's
		/// back-reference, which copies this group's ID into the child's IDGrupoMarca; that value
		/// is 0 while the group is unsubmitted.
		/// </summary>
		private void attach_PREA_GrupoMarcasFijados(PREA_GrupoMarcasFijado entity) {
			this.SendPropertyChanging();
			entity.PREA_GrupoMarcaPeriodoTipoJornada = this;
		}
		
		/// <summary>
		/// Runs when a row is removed from the set. Nulling the child's group reference triggers
		/// that association's DeleteOnNull, so the child row is deleted on submit.
		/// </summary>
		private void detach_PREA_GrupoMarcasFijados(PREA_GrupoMarcasFijado entity) {
			this.SendPropertyChanging();
			entity.PREA_GrupoMarcaPeriodoTipoJornada = null;
		}
		
		/// <summary>
		/// Runs when a mark is added to PREA_MarcaPeriodoTipoJornadas and points the mark's
		/// back-reference at this group.
		/// </summary>
		private void attach_PREA_MarcaPeriodoTipoJornadas(PREA_MarcaPeriodoTipoJornada entity) {
			this.SendPropertyChanging();
			entity.PREA_GrupoMarcaPeriodoTipoJornada = this;
		}
		
		/// <summary>
		/// Runs when a mark is removed from the set and clears the mark's reference to this group.
		/// </summary>
		private void detach_PREA_MarcaPeriodoTipoJornadas(PREA_MarcaPeriodoTipoJornada entity) {
			this.SendPropertyChanging();
			entity.PREA_GrupoMarcaPeriodoTipoJornada = null;
		}
	}
}
