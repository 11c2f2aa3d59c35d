/*
 * Maps dbo.SBA_TipoMotivoAccionTipoParam for LINQ to SQL as a single key column. The nested enum
 * names the fixed rows by their ID, and setters raise change events for DataContext tracking.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_TipoMotivoAccionTipoParam")]
	public partial class SBA_TipoMotivoAccionTipoParam : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Fixed parameter types: each value is the ID of its row, as
		/// SBA_TipoMotivoAccionParam.IDTipoParametro stores it.
		/// </summary>
		public enum EnumTipoSistema
		{
			HoraFinalMarcada = 1,
			TextoLibre = 2,
			TipoNumerico = 3,
			Lista = 4,
		}
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		public SBA_TipoMotivoAccionTipoParam()
		{
		}
		
		/// <summary>
		/// The key is not database-generated, so the caller must set ID before insert; it must
		/// equal one of the EnumTipoSistema values for the enum to describe the row.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The same empty-named argument object goes with every PropertyChanging event.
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
