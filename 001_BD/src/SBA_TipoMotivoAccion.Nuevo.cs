/*
 * Extends SBA_TipoMotivoAccion with nullable flag, priority and image columns, two child
 * collections (parameters and SBA_TipoMotivoAccion_TipoTrabajador links) and an optional link to a
 * PAC_Imagen row. OnCreated builds both EntitySet fields with attach and detach callbacks that
 * point each child back at this reason or at null. IDImagen and PAC_Imagen share one key:
 * assigning the image writes the key, and a loaded or assigned image makes the key setter throw.
 * CodigoImagen is a separate column that nothing here ties to the image.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	public partial class SBA_TipoMotivoAccion
	{
		
		private System.Nullable<bool> _Activo;
		
		private System.Nullable<bool> _RealizarEnHabitacion;
		
		private System.Nullable<int> _Prioridad;
		
		private System.Nullable<int> _IDImagen;
		
		private System.Nullable<int> _CodigoImagen;
		
		private EntitySet<SBA_TipoMotivoAccionParam> _SBA_TipoMotivoAccionParams;
		
		private EntitySet<SBA_TipoMotivoAccion_TipoTrabajador> _SBA_TipoMotivoAccion_TipoTrabajadors;
		
		private EntityRef<PAC_Imagen> _PAC_Imagen;
		
		/// <summary>
		/// The two sets exist only after this partial method has run; until then both fields are
		/// null, their getters return null and their setters fail on Assign.
		/// </summary>
		partial void OnCreated()
		{
			this._SBA_TipoMotivoAccionParams = new EntitySet<SBA_TipoMotivoAccionParam>(new Action<SBA_TipoMotivoAccionParam>(this.attach_SBA_TipoMotivoAccionParams), new Action<SBA_TipoMotivoAccionParam>(this.detach_SBA_TipoMotivoAccionParams));
			this._SBA_TipoMotivoAccion_TipoTrabajadors = new EntitySet<SBA_TipoMotivoAccion_TipoTrabajador>(new Action<SBA_TipoMotivoAccion_TipoTrabajador>(this.attach_SBA_TipoMotivoAccion_TipoTrabajadors), new Action<SBA_TipoMotivoAccion_TipoTrabajador>(this.detach_SBA_TipoMotivoAccion_TipoTrabajadors));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Activo", DbType="Bit")]
		public System.Nullable<bool> Activo
		{
			get
			{
				return this._Activo;
			}
			set
			{
				// Nullable<bool> comparison treats null, false and true as three distinct values,
				// so moving from null to false raises both events.
				if ((this._Activo != value))
				{
					this.SendPropertyChanging();
					this._Activo = value;
					this.SendPropertyChanged("Activo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealizarEnHabitacion", DbType="Bit")]
		public System.Nullable<bool> RealizarEnHabitacion
		{
			get
			{
				return this._RealizarEnHabitacion;
			}
			set
			{
				if ((this._RealizarEnHabitacion != value))
				{
					this.SendPropertyChanging();
					this._RealizarEnHabitacion = value;
					this.SendPropertyChanged("RealizarEnHabitacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prioridad", DbType="Int")]
		public System.Nullable<int> Prioridad
		{
			get
			{
				return this._Prioridad;
			}
			set
			{
				if ((this._Prioridad != value))
				{
					this.SendPropertyChanging();
					this._Prioridad = value;
					this.SendPropertyChanged("Prioridad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDImagen", DbType="Int")]
		public System.Nullable<int> IDImagen
		{
			get
			{
				return this._IDImagen;
			}
			set
			{
				if ((this._IDImagen != value))
				{
					// Once PAC_Imagen is loaded or assigned, IDImagen can change only through that
					// property, so the key and the image cannot diverge.
					if (this._PAC_Imagen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDImagen = value;
					this.SendPropertyChanged("IDImagen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoImagen", DbType="Int")]
		public System.Nullable<int> CodigoImagen
		{
			get
			{
				return this._CodigoImagen;
			}
			set
			{
				if ((this._CodigoImagen != value))
				{
					this.SendPropertyChanging();
					this._CodigoImagen = value;
					this.SendPropertyChanged("CodigoImagen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccion_SBA_TipoMotivoAccionParam", Storage="_SBA_TipoMotivoAccionParams", ThisKey="ID", OtherKey="IDTipoMotivoAccion")]
		public EntitySet<SBA_TipoMotivoAccionParam> SBA_TipoMotivoAccionParams
		{
			get
			{
				return this._SBA_TipoMotivoAccionParams;
			}
			set
			{
				this._SBA_TipoMotivoAccionParams.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccion_SBA_TipoMotivoAccion_TipoTrabajador", Storage="_SBA_TipoMotivoAccion_TipoTrabajadors", ThisKey="ID", OtherKey="IDTipoMotivoAccion")]
		public EntitySet<SBA_TipoMotivoAccion_TipoTrabajador> SBA_TipoMotivoAccion_TipoTrabajadors
		{
			get
			{
				return this._SBA_TipoMotivoAccion_TipoTrabajadors;
			}
			set
			{
				// Assign replaces the links with the given items; each added or removed link
				// passes through the attach or detach callback below.
				this._SBA_TipoMotivoAccion_TipoTrabajadors.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Imagen_SBA_TipoMotivoAccion", Storage="_PAC_Imagen", ThisKey="IDImagen", OtherKey="ID", IsForeignKey=true)]
		public PAC_Imagen PAC_Imagen
		{
			get
			{
				return this._PAC_Imagen.Entity;
			}
			set
			{
				PAC_Imagen previousValue = this._PAC_Imagen.Entity;
				if (((previousValue != value) 
							|| (this._PAC_Imagen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAC_Imagen.Entity = null;
					}
					// Only the reference and IDImagen change, and no collection on PAC_Imagen is
					// touched. A null image stores a null key, so the link is simply dropped.
					this._PAC_Imagen.Entity = value;
					if ((value != null))
					{
						this._IDImagen = value.ID;
					}
					else
					{
						this._IDImagen = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Imagen");
				}
			}
		}
		
		/// <summary>
		/// Runs when a parameter is added to SBA_TipoMotivoAccionParams and points it at this
		/// reason; the parameter's setter then writes its IDTipoMotivoAccion from this ID.
		/// </summary>
		private void attach_SBA_TipoMotivoAccionParams(SBA_TipoMotivoAccionParam entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoMotivoAccion = this;
		}
		
		/// <summary>
		/// Removing a parameter from the set sets its SBA_TipoMotivoAccion to null. That
		/// association is marked DeleteOnNull, so on the next submit the parameter row is deleted
		/// rather than left without a reason.
		/// </summary>
		private void detach_SBA_TipoMotivoAccionParams(SBA_TipoMotivoAccionParam entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoMotivoAccion = null;
		}
		
		/// <summary>
		/// Runs when a SBA_TipoMotivoAccion_TipoTrabajador link is added and points that link back
		/// at this reason.
		/// </summary>
		private void attach_SBA_TipoMotivoAccion_TipoTrabajadors(SBA_TipoMotivoAccion_TipoTrabajador entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoMotivoAccion = this;
		}
		
		/// <summary>
		/// Runs when a link is removed and clears its SBA_TipoMotivoAccion through the link's own
		/// setter.
		/// </summary>
		private void detach_SBA_TipoMotivoAccion_TipoTrabajadors(SBA_TipoMotivoAccion_TipoTrabajador entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoMotivoAccion = null;
		}
	}
}
