/*
 * Maps dbo.SBA_TipoTrabajador for LINQ to SQL: a worker type with a Nombre and a
 * TiempoTimeoutEnTerminal. The nested enum fixes four IDs that must match rows. Setters raise
 * PropertyChanging and PropertyChanged only on real changes, so a DataContext can track edits.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_TipoTrabajador")]
	public partial class SBA_TipoTrabajador : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Fixed worker types: each value is the ID of its SBA_TipoTrabajador row, as the reasons'
		/// assignments (SBA_TipoMotivoAccion_TipoTrabajador.IDTipoTrabajador) store it.
		/// </summary>
		public enum EnumTipoSistema
		{
			Enfermera = 1,
			Limpieza = 2,
			Medico = 3,
			Mantenimiento = 4,
		}
		
		/// <summary>
		/// Every PropertyChanging event from this class reuses this one empty-named argument.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private int _TiempoTimeoutEnTerminal;
		
		public SBA_TipoTrabajador()
		{
		}
		
		/// <summary>
		/// Not an identity column, so the caller assigns ID before insert, and it has to equal the
		/// enum value meant to name the row.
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
		/// CanBeNull is false and the column is NVarChar(50) NOT NULL, so a null or longer Nombre
		/// fails when the change is submitted.
		/// </summary>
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
		/// Stored as a plain integer; this class gives it no unit and checks no range, so any int,
		/// including 0 or a negative value, is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TiempoTimeoutEnTerminal", DbType="Int NOT NULL")]
		public int TiempoTimeoutEnTerminal
		{
			get
			{
				return this._TiempoTimeoutEnTerminal;
			}
			set
			{
				if ((this._TiempoTimeoutEnTerminal != value))
				{
					this.SendPropertyChanging();
					this._TiempoTimeoutEnTerminal = value;
					this.SendPropertyChanged("TiempoTimeoutEnTerminal");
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
