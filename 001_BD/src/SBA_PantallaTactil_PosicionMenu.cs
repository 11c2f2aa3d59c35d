/*
 * Maps one row of dbo.SBA_PantallaTactil_PosicionMenu: the int keys IDTipoTrabajador and
 * IDPantallaTactilTipoPermiso and an optional Posicion, with change notification for LINQ to SQL.
 * No key is backed by an association object, so the setters never throw. Every setter raises
 * PropertyChanging before the write and PropertyChanged after it, and raises neither when the
 * value is unchanged.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_PantallaTactil_PosicionMenu")]
	public partial class SBA_PantallaTactil_PosicionMenu : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance, so PropertyChanging notices from this class carry an empty property
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDTipoTrabajador;
		
		private int _IDPantallaTactilTipoPermiso;
		
		private System.Nullable<int> _Posicion;
		
		public SBA_PantallaTactil_PosicionMenu()
		{
		}
		
		/// <summary>
		/// Database identity, copied back by AutoSync after insert; a new object reads 0 until
		/// then.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoTrabajador", DbType="Int NOT NULL")]
		public int IDTipoTrabajador
		{
			get
			{
				return this._IDTipoTrabajador;
			}
			set
			{
				if ((this._IDTipoTrabajador != value))
				{
					this.SendPropertyChanging();
					this._IDTipoTrabajador = value;
					this.SendPropertyChanged("IDTipoTrabajador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPantallaTactilTipoPermiso", DbType="Int NOT NULL")]
		public int IDPantallaTactilTipoPermiso
		{
			get
			{
				return this._IDPantallaTactilTipoPermiso;
			}
			set
			{
				if ((this._IDPantallaTactilTipoPermiso != value))
				{
					this.SendPropertyChanging();
					this._IDPantallaTactilTipoPermiso = value;
					this.SendPropertyChanged("IDPantallaTactilTipoPermiso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Posicion", DbType="Int")]
		public System.Nullable<int> Posicion
		{
			get
			{
				return this._Posicion;
			}
			set
			{
				// Nullable comparison counts null and 0 as different, so setting 0 on an object
				// whose position is null raises both events and stores 0 instead of NULL.
				if ((this._Posicion != value))
				{
					this.SendPropertyChanging();
					this._Posicion = value;
					this.SendPropertyChanged("Posicion");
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
		
		/// <summary>
		/// Creates new event arguments on each call, carrying the exact property name so listeners
		/// can refresh only that member.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
