/*
 * Maps the dbo.RON_Descarga table and exposes two child collections, RON_Paso and RON_Ronda rows,
 * whose IDDescarga column matches this ID. The constructor creates each collection with a pair of
 * callbacks, and the EntitySet invokes them when an item is added or removed. Those callbacks set
 * or clear the child's RON_Descarga reference. Scalar setters use the usual skip-if-equal, notify,
 * store, notify order.
 */
namespace BD {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RON_Descarga")]
	public partial class RON_Descarga : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared args with an empty name; every changing notification from this class reuses it,
		/// including the ones raised by the collection callbacks.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;

		private System.DateTime _Fecha;

		private EntitySet<RON_Paso> _RON_Pasos;

		private EntitySet<RON_Ronda> _RON_Rondas;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnFechaChanging(System.DateTime value);
		partial void OnFechaChanged();
		#endregion

		public RON_Descarga()
		{
			// The collections are created before OnCreated runs so a hook implementation can
			// already use them; the attach and detach methods below are bound here.
			this._RON_Pasos = new EntitySet<RON_Paso>(new Action<RON_Paso>(this.attach_RON_Pasos), new Action<RON_Paso>(this.detach_RON_Pasos));
			this._RON_Rondas = new EntitySet<RON_Ronda>(new Action<RON_Ronda>(this.attach_RON_Rondas), new Action<RON_Ronda>(this.detach_RON_Rondas));
			OnCreated();
		}

		/// <summary>
		/// Identity key assigned by the database and read back on insert; children are matched to
		/// this row through their IDDescarga.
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RON_Descarga_RON_Paso", Storage="_RON_Pasos", ThisKey="ID", OtherKey="IDDescarga")]
		public EntitySet<RON_Paso> RON_Pasos
		{
			get
			{
				return this._RON_Pasos;
			}
			set
			{
				// Assign replaces the current contents with the given sequence rather than
				// swapping the EntitySet instance, so the callbacks wired in the constructor stay
				// in force.
				this._RON_Pasos.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RON_Descarga_RON_Ronda", Storage="_RON_Rondas", ThisKey="ID", OtherKey="IDDescarga")]
		public EntitySet<RON_Ronda> RON_Rondas
		{
			get
			{
				return this._RON_Rondas;
			}
			set
			{
				this._RON_Rondas.Assign(value);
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

		private void attach_RON_Pasos(RON_Paso entity)
		{
			// Raised before the child is linked so a tracking DataContext records this parent as
			// changing; then the child's RON_Descarga is pointed at this object.
			this.SendPropertyChanging();
			entity.RON_Descarga = this;
		}

		private void detach_RON_Pasos(RON_Paso entity)
		{
			// Mirror of attach: the removed child's RON_Descarga is cleared to null.
			this.SendPropertyChanging();
			entity.RON_Descarga = null;
		}

		private void attach_RON_Rondas(RON_Ronda entity)
		{
			this.SendPropertyChanging();
			entity.RON_Descarga = this;
		}

		private void detach_RON_Rondas(RON_Ronda entity)
		{
			this.SendPropertyChanging();
			entity.RON_Descarga = null;
		}
	}
}
