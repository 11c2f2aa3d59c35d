/*
 * Maps one row of dbo.SBA_Presencia: an identity key, an optional GUID, three optional int keys
 * (IDPersonal, IDZona, IDZonaTerminal), a required FechaInicio and an optional FechaFin. None of
 * the keys has an association object, so every setter is a plain compare, notify and store
 * sequence that never throws. PropertyChanging is raised before the field is written and
 * PropertyChanged after, and both only when the value differs.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_Presencia")]
	public partial class SBA_Presencia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused by every instance; PropertyChanging from this class never names a property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<System.Guid> _UUIDPresencia;
		
		private System.Nullable<int> _IDPersonal;
		
		private System.Nullable<int> _IDZona;
		
		private System.Nullable<int> _IDZonaTerminal;
		
		/// <summary>
		/// An unset FechaInicio stays default(DateTime), the year 1, which is below the earliest
		/// date SQL Server's datetime type accepts. Inserting a row without setting it therefore
		/// fails when the value is sent.
		/// </summary>
		private System.DateTime _FechaInicio;
		
		private System.Nullable<System.DateTime> _FechaFin;
		
		public SBA_Presencia()
		{
		}
		
		/// <summary>
		/// Assigned by the database identity on insert and read back through AutoSync; 0 on a new
		/// object until it is submitted.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UUIDPresencia", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> UUIDPresencia
		{
			get
			{
				return this._UUIDPresencia;
			}
			set
			{
				if ((this._UUIDPresencia != value))
				{
					this.SendPropertyChanging();
					this._UUIDPresencia = value;
					this.SendPropertyChanged("UUIDPresencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersonal", DbType="Int")]
		public System.Nullable<int> IDPersonal
		{
			get
			{
				return this._IDPersonal;
			}
			set
			{
				if ((this._IDPersonal != value))
				{
					this.SendPropertyChanging();
					this._IDPersonal = value;
					this.SendPropertyChanged("IDPersonal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZona", DbType="Int")]
		public System.Nullable<int> IDZona
		{
			get
			{
				return this._IDZona;
			}
			set
			{
				if ((this._IDZona != value))
				{
					this.SendPropertyChanging();
					this._IDZona = value;
					this.SendPropertyChanged("IDZona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaTerminal", DbType="Int")]
		public System.Nullable<int> IDZonaTerminal
		{
			get
			{
				return this._IDZonaTerminal;
			}
			set
			{
				if ((this._IDZonaTerminal != value))
				{
					this.SendPropertyChanging();
					this._IDZonaTerminal = value;
					this.SendPropertyChanged("IDZonaTerminal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaInicio", DbType="DateTime NOT NULL")]
		public System.DateTime FechaInicio
		{
			get
			{
				return this._FechaInicio;
			}
			set
			{
				if ((this._FechaInicio != value))
				{
					this.SendPropertyChanging();
					this._FechaInicio = value;
					this.SendPropertyChanged("FechaInicio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFin", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaFin
		{
			get
			{
				return this._FechaFin;
			}
			set
			{
				// Nullable comparison counts null and any date as different, so clearing FechaFin
				// or setting it for the first time raises both events, while assigning null again
				// raises none.
				if ((this._FechaFin != value))
				{
					this.SendPropertyChanging();
					this._FechaFin = value;
					this.SendPropertyChanged("FechaFin");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Invoked before each field write so a change tracker listening to PropertyChanging can
		/// record the original values first.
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
