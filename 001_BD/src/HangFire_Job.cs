/*
 * Maps the HangFire.Job table for LINQ to SQL as an identity key Id plus the set of HangFire_State
 * rows whose JobId equals it. The constructor gives that set attach and detach callbacks, so
 * adding a state to the set points the state at this job, and removing one clears that link. Each
 * such edit first raises PropertyChanging on the job, so the job is tracked as changing too.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="HangFire.Job")]
	public partial class HangFire_Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private EntitySet<HangFire_State> _HangFire_States;
		
		public HangFire_Job()
		{
			this._HangFire_States = new EntitySet<HangFire_State>(new Action<HangFire_State>(this.attach_HangFire_States), new Action<HangFire_State>(this.detach_HangFire_States));
		}
		
		/// <summary>
		/// Id is an IDENTITY column that the database fills, and AutoSync.OnInsert copies it back
		/// after an insert; the setter raises events only when the number really differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HangFire_Job_HangFire_State", Storage="_HangFire_States", ThisKey="Id", OtherKey="JobId")]
		public EntitySet<HangFire_State> HangFire_States
		{
			get
			{
				return this._HangFire_States;
			}
			set
			{
				this._HangFire_States.Assign(value);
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
		
		/// <summary>
		/// The EntitySet runs this when a state is added, so the state's own HangFire_Job reference
		/// agrees with the set it now sits in.
		/// </summary>
		private void attach_HangFire_States(HangFire_State entity)
		{
			this.SendPropertyChanging();
			entity.HangFire_Job = this;
		}
		
		private void detach_HangFire_States(HangFire_State entity)
		{
			this.SendPropertyChanging();
			entity.HangFire_Job = null;
		}
	}
}
