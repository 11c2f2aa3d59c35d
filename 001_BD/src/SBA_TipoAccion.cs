/*
 * Maps dbo.SBA_TipoAccion, whose ID is an ordinary key supplied by code rather than by the
 * database. It has two child collections (SBA_AccionPendientes, SBA_TipoMotivoAccions) and a
 * required link to one SBA_TipoAviso. The collections call attach and detach methods that point
 * each child at this object or at null, and the SBA_TipoAviso setter keeps that parent's
 * SBA_TipoAccions list in step. EstaEnUso guards EliminarDeBD, which queues the deletes of the
 * reasons and then of this row.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_TipoAccion")]
	public partial class SBA_TipoAccion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Xml.Linq.XElement _Configuracion;
		
		private int _IDTipoAviso;
		
		private EntitySet<SBA_AccionPendiente> _SBA_AccionPendientes;
		
		private EntitySet<SBA_TipoMotivoAccion> _SBA_TipoMotivoAccions;
		
		private EntityRef<SBA_TipoAviso> _SBA_TipoAviso;
		
		/// <summary>
		/// Both sets are created with their callbacks so the collection getters never return null;
		/// the SBA_TipoAviso reference starts neither loaded nor assigned.
		/// </summary>
		public SBA_TipoAccion()
		{
			this._SBA_AccionPendientes = new EntitySet<SBA_AccionPendiente>(new Action<SBA_AccionPendiente>(this.attach_SBA_AccionPendientes), new Action<SBA_AccionPendiente>(this.detach_SBA_AccionPendientes));
			this._SBA_TipoMotivoAccions = new EntitySet<SBA_TipoMotivoAccion>(new Action<SBA_TipoMotivoAccion>(this.attach_SBA_TipoMotivoAccions), new Action<SBA_TipoMotivoAccion>(this.detach_SBA_TipoMotivoAccions));
			this._SBA_TipoAviso = default(EntityRef<SBA_TipoAviso>);
		}
		
		/// <summary>
		/// Not an identity column, so code must set ID. A new object holds 0 until something
		/// assigns it, and EliminarDeBD tests for that 0.
		/// </summary>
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
		
		/// <summary>
		/// UpdateCheck.Never keeps this XML out of the optimistic concurrency check on update. The
		/// setter compares references, so only assigning a different XElement raises events;
		/// editing the held element in place does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Configuracion", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement Configuracion
		{
			get
			{
				return this._Configuracion;
			}
			set
			{
				if ((this._Configuracion != value))
				{
					this.SendPropertyChanging();
					this._Configuracion = value;
					this.SendPropertyChanged("Configuracion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAviso", DbType="Int NOT NULL")]
		public int IDTipoAviso
		{
			get
			{
				return this._IDTipoAviso;
			}
			set
			{
				if ((this._IDTipoAviso != value))
				{
					// Once SBA_TipoAviso is loaded or assigned, IDTipoAviso can change only
					// through that property, which rewrites the key itself.
					if (this._SBA_TipoAviso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoAviso = value;
					this.SendPropertyChanged("IDTipoAviso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoAccion_SBA_AccionPendiente", Storage="_SBA_AccionPendientes", ThisKey="ID", OtherKey="IDTipoAccion")]
		public EntitySet<SBA_AccionPendiente> SBA_AccionPendientes
		{
			get
			{
				return this._SBA_AccionPendientes;
			}
			set
			{
				// Assign replaces the set's contents with the given items; the attach and detach
				// callbacks then repoint each added or removed pending action.
				this._SBA_AccionPendientes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoAccion_SBA_TipoMotivoAccion", Storage="_SBA_TipoMotivoAccions", ThisKey="ID", OtherKey="IDTipoAccion")]
		public EntitySet<SBA_TipoMotivoAccion> SBA_TipoMotivoAccions
		{
			get
			{
				return this._SBA_TipoMotivoAccions;
			}
			set
			{
				this._SBA_TipoMotivoAccions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoAviso_SBA_TipoAccion", Storage="_SBA_TipoAviso", ThisKey="IDTipoAviso", OtherKey="ID", IsForeignKey=true)]
		public SBA_TipoAviso SBA_TipoAviso
		{
			get
			{
				return this._SBA_TipoAviso.Entity;
			}
			set
			{
				SBA_TipoAviso previousValue = this._SBA_TipoAviso.Entity;
				if (((previousValue != value) 
							|| (this._SBA_TipoAviso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Entity is cleared before this object is removed from the old parent's
					// SBA_TipoAccions and set before it is added to the new one, so any callback
					// on those lists that assigns this property back finds nothing left to change.
					if ((previousValue != null))
					{
						this._SBA_TipoAviso.Entity = null;
						previousValue.SBA_TipoAccions.Remove(this);
					}
					this._SBA_TipoAviso.Entity = value;
					if ((value != null))
					{
						value.SBA_TipoAccions.Add(this);
						this._IDTipoAviso = value.ID;
					}
					else
					{
						this._IDTipoAviso = default(int);
					}
					this.SendPropertyChanged("SBA_TipoAviso");
				}
			}
		}
		
		/// <summary>
		/// Values are row IDs: alarms use action type 5, tasks type 2.
		/// </summary>
		public enum EnumTipoSistema
		{
			Tarea = 2,
			Alarma = 5,
		}
		
		/// <summary>
		/// An action type is in use if a pending action refers to it or any of its reasons
		/// reports being in use.
		/// </summary>
		public bool EstaEnUso()
		{
			// Reading Count loads the pending actions from the database if the set has not been
			// loaded; one pending action is enough to return true.
			if (SBA_AccionPendientes.Count > 0)
				return true;
			// Any stops at the first reason whose EstaEnUso returns true, and returns false when
			// there are no reasons.
			return SBA_TipoMotivoAccions.Any(x => x.EstaEnUso());
		}
		
		/// <summary>
		/// Only queues the deletes on DC. A type that is in use throws before anything is queued.
		/// The type stays in its notice type's SBA_TipoAccions, which SBA_TipoAviso.EliminarDeBD
		/// walks with foreach.
		/// </summary>
		public void EliminarDeBD(BDDataContext DC)
		{
			if (EstaEnUso())
			{
				throw new Exception(Properties.Resources.BD_ElTipoDeAccionNoSePuedeEliminarPorqueEstaSiendoUtilizado);
			}
			// The loop ends only if each child's EliminarDeBD takes that child out of this
			// collection, because First() would otherwise return the same child again. All reasons
			// are queued before this row.
			while (SBA_TipoMotivoAccions.Count > 0)
				SBA_TipoMotivoAccions.First().EliminarDeBD(DC);
			// A type that was never stored (ID 0) is first queued for insert so that the table
			// tracks it before DeleteOnSubmit is called on it.
			if (ID == 0)
				DC.SBA_TipoAccions.InsertOnSubmit(this);
			DC.SBA_TipoAccions.DeleteOnSubmit(this);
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
		/// Called by the set when a pending action is added; it points the child back at this type
		/// through the child's own SBA_TipoAccion setter.
		/// </summary>
		private void attach_SBA_AccionPendientes(SBA_AccionPendiente entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoAccion = this;
		}
		
		/// <summary>
		/// Called when a pending action is removed from the set; it clears the child's reference
		/// through the child's own setter.
		/// </summary>
		private void detach_SBA_AccionPendientes(SBA_AccionPendiente entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoAccion = null;
		}
		
		/// <summary>
		/// Same pattern for reasons: an added reason is pointed at this type, and a removed one has
		/// its SBA_TipoAccion set to null.
		/// </summary>
		private void attach_SBA_TipoMotivoAccions(SBA_TipoMotivoAccion entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoAccion = this;
		}
		
		private void detach_SBA_TipoMotivoAccions(SBA_TipoMotivoAccion entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoAccion = null;
		}
	}
}
