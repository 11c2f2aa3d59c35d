/*
 * Maps dbo.PREA_TipoEventoNotificacion to a LINQ to SQL entity holding a name, an unbounded
 * description and two child sets. The sets hold the notifications and the notification rules that
 * reference this event type through IDTipoEventoNotificacion. TipoSistema reads the
 * database-generated ID as one of five system events when it falls in range. Attach/detach
 * callbacks on both sets keep each child's PREA_TipoEventoNotificacion reference matched to set
 * membership.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_TipoEventoNotificacion")]
	public class PREA_TipoEventoNotificacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Values are explicit, 1 through 5, so each member is tied to a fixed ID rather than to
		/// its declaration order.
		/// </summary>
		public enum EnumTipoSistema
		{
			FichajeRealizado = 1,
			FichajeFueraDePrograma = 2,
			FichajeNoRealizado = 3,
			FichajeIncoherente = 4,
			FichajePendiente = 5
        }
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private EntitySet<PREA_Notificacion> _PREA_Notificacions;
		
		private EntitySet<PREA_ReglaNotificacion> _PREA_ReglaNotificacions;

        /// <summary>
        /// ID 1 gives FichajeRealizado and ID 5 gives FichajePendiente. ID 6, or the 0 that a new
        /// unsaved row carries, gives null.
        /// </summary>
        public EnumTipoSistema? TipoSistema
        {
            get
            {
                if (Enum.IsDefined(typeof(EnumTipoSistema), ID))
                {
                    return (EnumTipoSistema) ID;
                }
                return null;
            }
        }

        public PREA_TipoEventoNotificacion()
		{
			this._PREA_Notificacions = new EntitySet<PREA_Notificacion>(new Action<PREA_Notificacion>(this.attach_PREA_Notificacions), new Action<PREA_Notificacion>(this.detach_PREA_Notificacions));
			this._PREA_ReglaNotificacions = new EntitySet<PREA_ReglaNotificacion>(new Action<PREA_ReglaNotificacion>(this.attach_PREA_ReglaNotificacions), new Action<PREA_ReglaNotificacion>(this.detach_PREA_ReglaNotificacions));
		}
		
		/// <summary>
		/// Identity column copied back on insert, so TipoSistema returns null for a new row until
		/// SubmitChanges fills in the ID.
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
		
		/// <summary>
		/// UpdateCheck.Never leaves this NVarChar(MAX) column out of the optimistic-concurrency
		/// comparison in UPDATE and DELETE statements. A concurrent change to this column alone
		/// therefore raises no conflict.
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
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
				}
			}
		}
		
		/// <summary>
		/// Both sets join this ID to the child's IDTipoEventoNotificacion. Assign refills the
		/// existing set, so the callbacks wired in the constructor stay in place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoEventoNotificacion_PREA_Notificacion", Storage="_PREA_Notificacions", ThisKey="ID", OtherKey="IDTipoEventoNotificacion")]
		public EntitySet<PREA_Notificacion> PREA_Notificacions
		{
			get
			{
				return this._PREA_Notificacions;
			}
			set
			{
				this._PREA_Notificacions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoEventoNotificacion_PREA_ReglaNotificacion", Storage="_PREA_ReglaNotificacions", ThisKey="ID", OtherKey="IDTipoEventoNotificacion")]
		public EntitySet<PREA_ReglaNotificacion> PREA_ReglaNotificacions
		{
			get
			{
				return this._PREA_ReglaNotificacions;
			}
			set
			{
				this._PREA_ReglaNotificacions.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The same shared empty-name argument object is passed for every property, so listeners
		/// learn that the entity is changing but not which column.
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
		/// The EntitySet calls the attach method when a notification is added and the detach method
		/// when one is removed. The pair for the rule set below works the same way.
		/// </summary>
		private void attach_PREA_Notificacions(PREA_Notificacion entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoEventoNotificacion = this;
		}
		
		private void detach_PREA_Notificacions(PREA_Notificacion entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoEventoNotificacion = null;
		}
		
		private void attach_PREA_ReglaNotificacions(PREA_ReglaNotificacion entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoEventoNotificacion = this;
		}
		
		private void detach_PREA_ReglaNotificacions(PREA_ReglaNotificacion entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoEventoNotificacion = null;
		}
	}
}
#pragma warning restore 1591
