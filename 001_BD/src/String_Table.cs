/*
 * Maps three database tables to LINQ to SQL entity classes. One is a link row that pairs a profile
 * with a report through a two-column primary key, and two are lookup rows for audit action types
 * and permission types. Each lookup row offers a nullable enum view of its ID and a collection of
 * child rows. Every setter raises PropertyChanging before it writes and PropertyChanged after, so
 * a DataContext tracking the object sees the edit. Association setters and the collection attach
 * and detach callbacks keep both ends of a relation and the foreign-key column in step.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Neither key can be changed through its plain setter while the matching reference is loaded
	/// or assigned, so a row is re-pointed through the PGT_Informe and PGT_Perfil properties.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PGT_Permiso_Perfil_Informe")]
	public class PGT_Permiso_Perfil_Informe : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every changing notice, so
		/// listeners learn only that the object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPerfil;
		
		private int _IDInforme;
		
		private EntityRef<PGT_Informe> _PGT_Informe;
		
		private EntityRef<PGT_Perfil> _PGT_Perfil;

		
		/// <summary>
		/// Only queues the row for deletion in the given context; the row stays in the database
		/// until that context submits its changes.
		/// </summary>
		public void EliminarDeBD(BDDataContext DC)
		{
			DC.PGT_Permiso_Perfil_Informes.DeleteOnSubmit(this);
		}
    
    
		/// <summary>
		/// A default EntityRef reports no loaded or assigned value, which is what lets the key
		/// setters change IDPerfil and IDInforme on a fresh object.
		/// </summary>
		public PGT_Permiso_Perfil_Informe()
		{
			this._PGT_Informe = default(EntityRef<PGT_Informe>);
			this._PGT_Perfil = default(EntityRef<PGT_Perfil>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDPerfil
		{
			get
			{
				return this._IDPerfil;
			}
			set
			{
				// Writing the current value again returns early and raises no events.
				if ((this._IDPerfil != value))
				{
					// Once a profile entity is attached, the key must come from it, so a direct
					// write throws instead of letting the key and the reference disagree.
					if (this._PGT_Perfil.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPerfil = value;
					this.SendPropertyChanged("IDPerfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDInforme", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDInforme
		{
			get
			{
				return this._IDInforme;
			}
			set
			{
				if ((this._IDInforme != value))
				{
					if (this._PGT_Informe.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDInforme = value;
					this.SendPropertyChanged("IDInforme");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means clearing this reference marks the row for deletion on submit instead
		/// of storing an empty key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Informe_PGT_Permiso_Perfil_Informe", Storage="_PGT_Informe", ThisKey="IDInforme", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PGT_Informe PGT_Informe
		{
			get
			{
				return this._PGT_Informe.Entity;
			}
			set
			{
				PGT_Informe previousValue = this._PGT_Informe.Entity;
				// The second test lets a first assignment go through even when both old and new
				// are null, so the reference becomes marked as assigned. For example, a new object
				// given null still passes and gets IDInforme reset to 0.
				if (((previousValue != value) 
							|| (this._PGT_Informe.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before the old report's collection is touched, so any
						// callback from that collection that sets this property back to null finds
						// nothing left to remove.
						this._PGT_Informe.Entity = null;
						previousValue.PGT_Permiso_Perfil_Informes.Remove(this);
					}
					this._PGT_Informe.Entity = value;
					if ((value != null))
					{
						// The key field is written directly rather than through IDInforme, whose
						// setter would throw now that a reference is assigned.
						value.PGT_Permiso_Perfil_Informes.Add(this);
						this._IDInforme = value.ID;
					}
					else
					{
						// With no report, the key falls back to 0, the default int.
						this._IDInforme = default(int);
					}
					this.SendPropertyChanged("PGT_Informe");
				}
			}
		}
		
		/// <summary>
		/// Same flow as PGT_Informe for the profile side: unlink from the old profile, link to the
		/// new one, then copy its ID into IDPerfil, or 0 when null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Perfil_PGT_Permiso_Perfil_Informe", Storage="_PGT_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PGT_Perfil PGT_Perfil
		{
			get
			{
				return this._PGT_Perfil.Entity;
			}
			set
			{
				PGT_Perfil previousValue = this._PGT_Perfil.Entity;
				if (((previousValue != value) 
							|| (this._PGT_Perfil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PGT_Perfil.Entity = null;
						previousValue.PGT_Permiso_Perfil_Informes.Remove(this);
					}
					this._PGT_Perfil.Entity = value;
					if ((value != null))
					{
						value.PGT_Permiso_Perfil_Informes.Add(this);
						this._IDPerfil = value.ID;
					}
					else
					{
						this._IDPerfil = default(int);
					}
					this.SendPropertyChanged("PGT_Perfil");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PGT_TipoAccionAuditoria")]
	public class PGT_TipoAccionAuditoria : INotifyPropertyChanging, INotifyPropertyChanged
	{

        /// <summary>
        /// Each member's number is meant to equal the ID of the matching row in this table.
        /// </summary>
        public enum EnumTipoSistema
        {
            Consultar=1,
            Modificar=2,
            Eliminar=3
        }

        public EnumTipoSistema? TipoSistema {
            get
            {
                // An ID of 2 yields Modificar; an ID of 7, which no member carries, yields null
                // instead of an undefined enum value.
                if (Enum.IsDefined(typeof(EnumTipoSistema), ID))
                    return (EnumTipoSistema?)ID;
                else return null;
            }
        }

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;
		
		private string _Nombre;
		
		/// <summary>
		/// Holds the PGT_AccionAuditoriaEntidad rows whose IDTipoAccionEntidad equals this row's
		/// ID.
		/// </summary>
		private EntitySet<PGT_AccionAuditoriaEntidad> _PGT_AccionAuditoriaEntidads;

		
		public PGT_TipoAccionAuditoria()
		{
			// The two callbacks run whenever a child is added to or removed from the set, keeping
			// the child's back reference matched to the set.
			this._PGT_AccionAuditoriaEntidads = new EntitySet<PGT_AccionAuditoriaEntidad>(new Action<PGT_AccionAuditoriaEntidad>(this.attach_PGT_AccionAuditoriaEntidads), new Action<PGT_AccionAuditoriaEntidad>(this.detach_PGT_AccionAuditoriaEntidads));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_TipoAccionAuditoria_PGT_AccionAuditoriaEntidad", Storage="_PGT_AccionAuditoriaEntidads", ThisKey="ID", OtherKey="IDTipoAccionEntidad")]
		public EntitySet<PGT_AccionAuditoriaEntidad> PGT_AccionAuditoriaEntidads
		{
			get
			{
				return this._PGT_AccionAuditoriaEntidads;
			}
			set
			{
				// Assign replaces the set's contents with the given sequence, and each add or
				// remove goes through the attach or detach callback.
				this._PGT_AccionAuditoriaEntidads.Assign(value);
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

		/// <summary>
		/// Marks this parent as changing, then points the child's reference at this object so both
		/// sides agree.
		/// </summary>
		private void attach_PGT_AccionAuditoriaEntidads(PGT_AccionAuditoriaEntidad entity)
		{
			this.SendPropertyChanging();
			entity.PGT_TipoAccionAuditoria = this;
		}
		
		private void detach_PGT_AccionAuditoriaEntidads(PGT_AccionAuditoriaEntidad entity)
		{
			// Clearing the child's reference drops its link to this type.
			this.SendPropertyChanging();
			entity.PGT_TipoAccionAuditoria = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PGT_TipoPermiso")]
	public class PGT_TipoPermiso : INotifyPropertyChanging, INotifyPropertyChanged
	{

        /// <summary>
        /// The numbers follow the same rule as in PGT_TipoAccionAuditoria: each is meant to equal a
        /// row ID.
        /// </summary>
        public enum EnumTipoSistema
        {
            Acceder=1,
            Modificar=2,
            Eliminar=3
        }

        public EnumTipoSistema? TipoSistema {
            get
            {
                // For example, an ID of 1 yields Acceder, and any ID not among 1 to 3 yields null.
                if (Enum.IsDefined(typeof(EnumTipoSistema), ID))
                    return (EnumTipoSistema?)ID;
                else return null;
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _Nombre;

        /// <summary>
        /// Holds the PGT_Permiso_Perfil_Apartado rows whose IDTipoPermiso equals this row's ID.
        /// </summary>
        private EntitySet<PGT_Permiso_Perfil_Apartado> _PGT_Permiso_Perfil_Apartados;

        public PGT_TipoPermiso()
        {
            // The callbacks keep each child's PGT_TipoPermiso reference in step as rows enter or
            // leave the set.
            this._PGT_Permiso_Perfil_Apartados = new EntitySet<PGT_Permiso_Perfil_Apartado>(new Action<PGT_Permiso_Perfil_Apartado>(this.attach_PGT_Permiso_Perfil_Apartados), new Action<PGT_Permiso_Perfil_Apartado>(this.detach_PGT_Permiso_Perfil_Apartados));
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_TipoPermiso_PGT_Permiso_Perfil_Apartado", Storage="_PGT_Permiso_Perfil_Apartados", ThisKey="ID", OtherKey="IDTipoPermiso")]
		public EntitySet<PGT_Permiso_Perfil_Apartado> PGT_Permiso_Perfil_Apartados
		{
			get
			{
				return this._PGT_Permiso_Perfil_Apartados;
			}
			set
			{
				// Replacing the contents runs each added or removed row through
				// attach_PGT_Permiso_Perfil_Apartados or detach_PGT_Permiso_Perfil_Apartados.
				this._PGT_Permiso_Perfil_Apartados.Assign(value);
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

		/// <summary>
		/// Marks this type as changing, then sets the child's reference to this type, mirroring the
		/// collection.
		/// </summary>
		private void attach_PGT_Permiso_Perfil_Apartados(PGT_Permiso_Perfil_Apartado entity)
		{
			this.SendPropertyChanging();
			entity.PGT_TipoPermiso = this;
		}
		
		/// <summary>
		/// Marks this type as changing, then clears the child's reference so it no longer points
		/// here.
		/// </summary>
		private void detach_PGT_Permiso_Perfil_Apartados(PGT_Permiso_Perfil_Apartado entity)
		{
			this.SendPropertyChanging();
			entity.PGT_TipoPermiso = null;
		}
	}
}
#pragma warning restore 1591
