/*
 * Maps one row of dbo.SBA_PantallaTactilPermiso_TipoTrabajador: the int keys IDTipoTrabajador and
 * IDTipoPermisoPantallaTactil plus an Activo bit, with change notification for LINQ to SQL. The
 * keys are plain columns without association objects, so the setters never throw. Each setter
 * compares first and raises PropertyChanging, then stores and raises PropertyChanged, only when
 * the value differs.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_PantallaTactilPermiso_TipoTrabajador")]
	public partial class SBA_PantallaTactilPermiso_TipoTrabajador : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances, so PropertyChanging notices never name the property that is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDTipoTrabajador;
		
		private int _IDTipoPermisoPantallaTactil;
		
		private bool _Activo;
		
		public SBA_PantallaTactilPermiso_TipoTrabajador()
		{
		}
		
		/// <summary>
		/// Filled by the database on insert and copied back through AutoSync; 0 until the object
		/// has been submitted.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoPermisoPantallaTactil", DbType="Int NOT NULL")]
		public int IDTipoPermisoPantallaTactil
		{
			get
			{
				return this._IDTipoPermisoPantallaTactil;
			}
			set
			{
				if ((this._IDTipoPermisoPantallaTactil != value))
				{
					this.SendPropertyChanging();
					this._IDTipoPermisoPantallaTactil = value;
					this.SendPropertyChanged("IDTipoPermisoPantallaTactil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Activo", DbType="Bit NOT NULL")]
		public bool Activo
		{
			get
			{
				return this._Activo;
			}
			set
			{
				// A new object starts with Activo false, which the NOT NULL bit column receives
				// unless the property is set.
				if ((this._Activo != value))
				{
					this.SendPropertyChanging();
					this._Activo = value;
					this.SendPropertyChanged("Activo");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each write so that a tracker subscribed to PropertyChanging can record the
		/// original state before it changes.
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
