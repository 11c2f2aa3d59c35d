/*
 * Maps one row of dbo.PGT_AccionAuditoriaEntidad, linking a PGT_Apartado, a
 * PGT_TipoAccionAuditoria and optionally a PGT_Usuario. All three associations are two-way.
 * Assigning a navigation property removes the row from the old parent's
 * PGT_AccionAuditoriaEntidads collection, adds it to the new parent's, and copies the parent's ID
 * into the matching key field. PGT_Usuario's attach and detach callbacks assign back into this
 * class's PGT_Usuario property, and the equality checks here make that re-entry a no-op. Scalar
 * keys are guarded: once a reference is loaded or assigned, writing a different number throws.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PGT_AccionAuditoriaEntidad")]
	public partial class PGT_AccionAuditoriaEntidad : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging raised by this class reuses this instance with an empty property
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// Nullable: a row may have no user, and the nullable key is null while no user is set.
		/// </summary>
		private System.Nullable<int> _IDUsuario;
		
		private int _IDApartado;
		
		private int _IDTipoAccionEntidad;
		
		private EntityRef<PGT_Apartado> _PGT_Apartado;
		
		private EntityRef<PGT_TipoAccionAuditoria> _PGT_TipoAccionAuditoria;
		
		private EntityRef<PGT_Usuario> _PGT_Usuario;
		
		public PGT_AccionAuditoriaEntidad()
		{
			this._PGT_Apartado = default(EntityRef<PGT_Apartado>);
			this._PGT_TipoAccionAuditoria = default(EntityRef<PGT_TipoAccionAuditoria>);
			this._PGT_Usuario = default(EntityRef<PGT_Usuario>);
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUsuario", DbType="Int")]
		public System.Nullable<int> IDUsuario
		{
			get
			{
				return this._IDUsuario;
			}
			set
			{
				// Nullable comparison treats null and a number as different and two nulls as
				// equal, so null to 5 notifies while null to null does not.
				if ((this._IDUsuario != value))
				{
					// A different user number is refused once PGT_Usuario is loaded or assigned,
					// keeping key and reference consistent.
					if (this._PGT_Usuario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDUsuario = value;
					this.SendPropertyChanged("IDUsuario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDApartado", DbType="Int NOT NULL")]
		public int IDApartado
		{
			get
			{
				return this._IDApartado;
			}
			set
			{
				if ((this._IDApartado != value))
				{
					// The same guard for the section key against PGT_Apartado.
					if (this._PGT_Apartado.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDApartado = value;
					this.SendPropertyChanged("IDApartado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAccionEntidad", DbType="Int NOT NULL")]
		public int IDTipoAccionEntidad
		{
			get
			{
				return this._IDTipoAccionEntidad;
			}
			set
			{
				if ((this._IDTipoAccionEntidad != value))
				{
					if (this._PGT_TipoAccionAuditoria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoAccionEntidad = value;
					this.SendPropertyChanged("IDTipoAccionEntidad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Apartado_PGT_AccionAuditoriaEntidad", Storage="_PGT_Apartado", ThisKey="IDApartado", OtherKey="ID", IsForeignKey=true)]
		public PGT_Apartado PGT_Apartado
		{
			get
			{
				return this._PGT_Apartado.Entity;
			}
			set
			{
				PGT_Apartado previousValue = this._PGT_Apartado.Entity;
				// Also true on the first assignment to a never-loaded reference, so even assigning
				// null marks it assigned and writes 0 to IDApartado.
				if (((previousValue != value) 
							|| (this._PGT_Apartado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any detach callback that
						// writes back into this property finds no change and returns.
						this._PGT_Apartado.Entity = null;
						previousValue.PGT_AccionAuditoriaEntidads.Remove(this);
					}
					this._PGT_Apartado.Entity = value;
					if ((value != null))
					{
						value.PGT_AccionAuditoriaEntidads.Add(this);
						this._IDApartado = value.ID;
					}
					else
					{
						this._IDApartado = default(int);
					}
					this.SendPropertyChanged("PGT_Apartado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_TipoAccionAuditoria_PGT_AccionAuditoriaEntidad", Storage="_PGT_TipoAccionAuditoria", ThisKey="IDTipoAccionEntidad", OtherKey="ID", IsForeignKey=true)]
		public PGT_TipoAccionAuditoria PGT_TipoAccionAuditoria
		{
			get
			{
				return this._PGT_TipoAccionAuditoria.Entity;
			}
			set
			{
				PGT_TipoAccionAuditoria previousValue = this._PGT_TipoAccionAuditoria.Entity;
				if (((previousValue != value) 
							|| (this._PGT_TipoAccionAuditoria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PGT_TipoAccionAuditoria.Entity = null;
						previousValue.PGT_AccionAuditoriaEntidads.Remove(this);
					}
					this._PGT_TipoAccionAuditoria.Entity = value;
					if ((value != null))
					{
						value.PGT_AccionAuditoriaEntidads.Add(this);
						// The key named IDTipoAccionEntidad takes PGT_TipoAccionAuditoria.ID.
						// Example: assigning an action type with ID 3 makes IDTipoAccionEntidad 3.
						this._IDTipoAccionEntidad = value.ID;
					}
					else
					{
						this._IDTipoAccionEntidad = default(int);
					}
					this.SendPropertyChanged("PGT_TipoAccionAuditoria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_PGT_AccionAuditoriaEntidad", Storage="_PGT_Usuario", ThisKey="IDUsuario", OtherKey="ID", IsForeignKey=true)]
		public PGT_Usuario PGT_Usuario
		{
			get
			{
				return this._PGT_Usuario.Entity;
			}
			set
			{
				PGT_Usuario previousValue = this._PGT_Usuario.Entity;
				if (((previousValue != value) 
							|| (this._PGT_Usuario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Remove runs PGT_Usuario.detach_PGT_AccionAuditoriaEntidads, which
						// assigns null back into this property. The reference is already null and
						// already assigned, so that nested call does nothing.
						this._PGT_Usuario.Entity = null;
						previousValue.PGT_AccionAuditoriaEntidads.Remove(this);
					}
					this._PGT_Usuario.Entity = value;
					if ((value != null))
					{
						// Add runs PGT_Usuario.attach_PGT_AccionAuditoriaEntidads, which assigns
						// this same user back into this property. The reference already equals
						// value, so the nested call exits.
						value.PGT_AccionAuditoriaEntidads.Add(this);
						this._IDUsuario = value.ID;
					}
					else
					{
						// With no user, the key becomes null rather than 0, unlike the two
						// non-nullable keys above.
						this._IDUsuario = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("PGT_Usuario");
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
