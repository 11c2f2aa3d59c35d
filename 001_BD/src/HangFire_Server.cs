/*
 * Maps one row of the HangFire.Server table to an object that LINQ to SQL can track. Each row has
 * a string key, a free-text Data column and a heartbeat time. Each setter compares the new value
 * with the stored field. Only when they differ does it raise PropertyChanging, write the field,
 * then raise PropertyChanged.
 */
namespace BD
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="HangFire.Server")]
	public class HangFire_Server : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so a
		/// change notice never allocates and never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Id;

		private string _Data;

		private System.DateTime _LastHeartbeat;

		public HangFire_Server()
		{
		}
		
		/// <summary>
		/// Storage points LINQ to SQL at the field, so rows loaded from the database fill _Id
		/// without running this setter or raising events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="NVarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves Data out of the optimistic-concurrency comparison on update, so
		/// a changed Data value alone never causes an update conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastHeartbeat", DbType="DateTime NOT NULL")]
		public System.DateTime LastHeartbeat
		{
			get
			{
				return this._LastHeartbeat;
			}
			set
			{
				if ((this._LastHeartbeat != value))
				{
					this.SendPropertyChanging();
					this._LastHeartbeat = value;
					this.SendPropertyChanged("LastHeartbeat");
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
#pragma warning restore 1591
}
