/*
 * Maps one row of dbo.SBA_Consola_TipoPermiso_TipoTrabajador: two int key columns,
 * IDTipoTrabajador and IDTipoPermisoConsola, plus the Permiso bit, with change notification for
 * LINQ to SQL. Neither key has an association object, so no setter here throws, and nothing in
 * this class checks that the referenced rows exist. Each setter skips both events when the new
 * value equals the stored one.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_Consola_TipoPermiso_TipoTrabajador")]
	public partial class SBA_Consola_TipoPermiso_TipoTrabajador : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances, so every PropertyChanging notice carries an empty property
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDTipoTrabajador;
		
		private int _IDTipoPermisoConsola;
		
		private bool _Permiso;
		
		public SBA_Consola_TipoPermiso_TipoTrabajador()
		{
		}
		
		/// <summary>
		/// Identity value assigned by the database on insert and copied back by AutoSync; a new
		/// object reads 0 until SubmitChanges.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoPermisoConsola", DbType="Int NOT NULL")]
		public int IDTipoPermisoConsola
		{
			get
			{
				return this._IDTipoPermisoConsola;
			}
			set
			{
				if ((this._IDTipoPermisoConsola != value))
				{
					this.SendPropertyChanging();
					this._IDTipoPermisoConsola = value;
					this.SendPropertyChanged("IDTipoPermisoConsola");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Permiso", DbType="Bit NOT NULL")]
		public bool Permiso
		{
			get
			{
				return this._Permiso;
			}
			set
			{
				// A new object starts with Permiso false, and that is what the NOT NULL bit column
				// receives if the property is never set.
				if ((this._Permiso != value))
				{
					this.SendPropertyChanging();
					this._Permiso = value;
					this.SendPropertyChanged("Permiso");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field is written, so a change tracker listening here can record the
		/// old values first.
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
	}
}
