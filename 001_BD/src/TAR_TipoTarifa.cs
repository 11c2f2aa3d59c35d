/*
 * Maps dbo.TAR_TipoTarifa: a tariff type with a required Nombre and an optional Descripcion. It is
 * the one side of the link from TAR_Tarifa.IDTipoTarifa. Adding a tariff to or removing one from
 * TAR_Tarifas runs the attach or detach handler, which sets or clears that tariff's
 * TAR_TipoTarifa; that setter in turn updates the tariff's key.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[Table(Name="dbo.TAR_TipoTarifa")]
	public class TAR_TipoTarifa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;

        private EntitySet<TAR_Tarifa> _TAR_Tarifas;

        /// <summary>
        /// Has no Column attribute, so LINQ to SQL never reads or writes it and changes raise no
        /// notifications.
        /// </summary>
        public int IDRemoto { get; set; }
		
		public TAR_TipoTarifa()
		{
			this._TAR_Tarifas = new EntitySet<TAR_Tarifa>(new Action<TAR_Tarifa>(this.attach_TAR_Tarifas), new Action<TAR_Tarifa>(this.detach_TAR_Tarifas));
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
		
		/// <summary>
		/// Without CanBeNull=false the column accepts null, unlike Nombre, which is NOT NULL and
		/// limited to 50 characters.
		/// </summary>
		[Column(Storage="_Descripcion", DbType="NVarChar(512)")]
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
		
		[Association(Name="TAR_TipoTarifa_TAR_Tarifa", Storage="_TAR_Tarifas", ThisKey="ID", OtherKey="IDTipoTarifa")]
		public EntitySet<TAR_Tarifa> TAR_Tarifas
		{
			get
			{
				return this._TAR_Tarifas;
			}
			set
			{
				// Assign swaps the contents and keeps the same set, so the attach and detach
				// callbacks from the constructor remain in effect.
				this._TAR_Tarifas.Assign(value);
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
		/// Links the added tariff to this type; its setter then adds it to this set, finds it
		/// already present and copies ID into IDTipoTarifa.
		/// </summary>
		private void attach_TAR_Tarifas(TAR_Tarifa entity)
		{
			this.SendPropertyChanging();
			entity.TAR_TipoTarifa = this;
		}
		
		/// <summary>
		/// Clears the removed tariff's type, which resets its IDTipoTarifa to 0.
		/// </summary>
		private void detach_TAR_Tarifas(TAR_Tarifa entity)
		{
			this.SendPropertyChanging();
			entity.TAR_TipoTarifa = null;
		}
	}
}
