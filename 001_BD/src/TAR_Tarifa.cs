/*
 * Maps dbo.TAR_Tarifa: a named tariff that belongs to one TAR_TipoTarifa and owns sets of
 * TAR_ReglaLlamada, TAR_ReglaTarifa and TAR_VersionTarifaTiempo. Each set's attach and detach
 * handlers set or clear the child's TAR_Tarifa, so adding an item to a collection also links the
 * item back. The TAR_TipoTarifa setter works the other way: it updates IDTipoTarifa and the type's
 * TAR_Tarifas set.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[Table(Name="dbo.TAR_Tarifa")]
	public class TAR_Tarifa : INotifyPropertyChanging, INotifyPropertyChanged
	{	
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private int _IDTipoTarifa;
		
		private EntitySet<TAR_ReglaLlamada> _TAR_ReglaLlamadas;

        private EntitySet<TAR_ReglaTarifa> _TAR_ReglaTarifas;

        private EntitySet<TAR_VersionTarifaTiempo> _TAR_VersionTarifaTiempos;

        private EntityRef<TAR_TipoTarifa> _TAR_TipoTarifa;

        /// <summary>
        /// Has no Column attribute, so it is neither loaded nor saved by LINQ to SQL and raises no
        /// change notifications.
        /// </summary>
        public int IDRemoto { get; set; }
		
		public TAR_Tarifa()
		{
			// Each set is built with this tariff's own attach and detach callbacks, which fire as
			// items enter or leave it.
			this._TAR_ReglaLlamadas = new EntitySet<TAR_ReglaLlamada>(new Action<TAR_ReglaLlamada>(this.attach_TAR_ReglaLlamadas), new Action<TAR_ReglaLlamada>(this.detach_TAR_ReglaLlamadas));
			this._TAR_ReglaTarifas = new EntitySet<TAR_ReglaTarifa>(new Action<TAR_ReglaTarifa>(this.attach_TAR_ReglaTarifas), new Action<TAR_ReglaTarifa>(this.detach_TAR_ReglaTarifas));
			this._TAR_VersionTarifaTiempos = new EntitySet<TAR_VersionTarifaTiempo>(new Action<TAR_VersionTarifaTiempo>(this.attach_TAR_VersionTarifaTiempos), new Action<TAR_VersionTarifaTiempo>(this.detach_TAR_VersionTarifaTiempos));
			// The type reference starts unloaded and unassigned, so IDTipoTarifa can be set
			// directly until the reference is touched.
			this._TAR_TipoTarifa = default(EntityRef<TAR_TipoTarifa>);
		}
		
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[Column(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[Column(Storage="_IDTipoTarifa", DbType="Int NOT NULL")]
		public int IDTipoTarifa
		{
			get
			{
				return this._IDTipoTarifa;
			}
			set
			{
				if ((this._IDTipoTarifa != value))
				{
					// Once TAR_TipoTarifa is loaded or assigned, writing the key directly throws;
					// the reference setter is the way to change the type.
					if (this._TAR_TipoTarifa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoTarifa = value;
					this.SendPropertyChanged("IDTipoTarifa");
				}
			}
		}
		
		[Association(Name="TAR_Tarifa_TAR_ReglaLlamada", Storage="_TAR_ReglaLlamadas", ThisKey="ID", OtherKey="IDTarifa")]
		public EntitySet<TAR_ReglaLlamada> TAR_ReglaLlamadas
		{
			get
			{
				return this._TAR_ReglaLlamadas;
			}
			set
			{
				this._TAR_ReglaLlamadas.Assign(value);
			}
		}
		
		[Association(Name="TAR_Tarifa_TAR_ReglaTarifa", Storage="_TAR_ReglaTarifas", ThisKey="ID", OtherKey="IDTarifa")]
		public EntitySet<TAR_ReglaTarifa> TAR_ReglaTarifas
		{
			get
			{
				return this._TAR_ReglaTarifas;
			}
			set
			{
				this._TAR_ReglaTarifas.Assign(value);
			}
		}
		
		/// <summary>
		/// Versions link through their IDTarifaDefecto column, while both rule sets link through
		/// IDTarifa.
		/// </summary>
		[Association(Name="TAR_Tarifa_TAR_VersionTarifaTiempo", Storage="_TAR_VersionTarifaTiempos", ThisKey="ID", OtherKey="IDTarifaDefecto")]
		public EntitySet<TAR_VersionTarifaTiempo> TAR_VersionTarifaTiempos
		{
			get
			{
				return this._TAR_VersionTarifaTiempos;
			}
			set
			{
				this._TAR_VersionTarifaTiempos.Assign(value);
			}
		}
		
		/// <summary>
		/// Unlike the rule's link to its tariff, this association has no DeleteOnNull, so clearing
		/// the type sets IDTipoTarifa to 0 and schedules no delete.
		/// </summary>
		[Association(Name="TAR_TipoTarifa_TAR_Tarifa", Storage="_TAR_TipoTarifa", ThisKey="IDTipoTarifa", OtherKey="ID", IsForeignKey=true)]
		public TAR_TipoTarifa TAR_TipoTarifa
		{
			get
			{
				return this._TAR_TipoTarifa.Entity;
			}
			set
			{
				TAR_TipoTarifa previousValue = this._TAR_TipoTarifa.Entity;
				if (((previousValue != value) 
							|| (this._TAR_TipoTarifa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove, so the type's detach handler, which assigns null
						// back here, finds nothing to change and the recursion stops.
						this._TAR_TipoTarifa.Entity = null;
						previousValue.TAR_Tarifas.Remove(this);
					}
					this._TAR_TipoTarifa.Entity = value;
					if ((value != null))
					{
						// Add runs the type's attach handler, which assigns this type again and is
						// a no-op because the reference already holds it.
						value.TAR_Tarifas.Add(this);
						this._IDTipoTarifa = value.ID;
					}
					else
					{
						this._IDTipoTarifa = default(int);
					}
					this.SendPropertyChanged("TAR_TipoTarifa");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((null != PropertyChanging))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((null != PropertyChanged))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on the tariff, then points the call rule at this tariff.
		/// </summary>
		private void attach_TAR_ReglaLlamadas(TAR_ReglaLlamada entity)
		{
			this.SendPropertyChanging();
			entity.TAR_Tarifa = this;
		}
		
		private void detach_TAR_ReglaLlamadas(TAR_ReglaLlamada entity)
		{
			this.SendPropertyChanging();
			entity.TAR_Tarifa = null;
		}
		
		private void attach_TAR_ReglaTarifas(TAR_ReglaTarifa entity)
		{
			this.SendPropertyChanging();
			entity.TAR_Tarifa = this;
		}
		
		private void detach_TAR_ReglaTarifas(TAR_ReglaTarifa entity)
		{
			this.SendPropertyChanging();
			entity.TAR_Tarifa = null;
		}
		
		private void attach_TAR_VersionTarifaTiempos(TAR_VersionTarifaTiempo entity)
		{
			this.SendPropertyChanging();
			// Points the version's TAR_Tarifa at this tariff when the version enters
			// TAR_VersionTarifaTiempos.
			entity.TAR_Tarifa = this;
		}
		
		private void detach_TAR_VersionTarifaTiempos(TAR_VersionTarifaTiempo entity)
		{
			this.SendPropertyChanging();
			entity.TAR_Tarifa = null;
		}
	}
}
