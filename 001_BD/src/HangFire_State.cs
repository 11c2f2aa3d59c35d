/*
 * Maps a row of the HangFire.State table and its link to the owning HangFire_Job row. The row
 * holds its parent twice: as the JobId column and as the HangFire_Job reference in an EntityRef,
 * and the setters keep the two in step. Assigning the reference updates JobId and the
 * HangFire_States collections of both the old and the new job. Writing JobId directly is allowed
 * only while no job has been loaded or assigned.
 */
namespace BD
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="HangFire.State")]
	public class HangFire_State : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;

		private int _JobId;

		private string _Name;

		private string _Reason;

		private System.DateTime _CreatedAt;

		private string _Data;

		/// <summary>
		/// Holds the parent job once it is loaded or assigned; its HasLoadedOrAssignedValue decides
		/// whether JobId may still be written.
		/// </summary>
		private EntityRef<HangFire_Job> _HangFire_Job;

		public HangFire_State()
		{
			this._HangFire_Job = default(EntityRef<HangFire_Job>);
		}
		
		/// <summary>
		/// The database assigns Id as an identity, and AutoSync.OnInsert makes LINQ to SQL read the
		/// new value back into _Id after the insert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					// Once a job object is attached, changing JobId alone would leave the key and
					// the reference disagreeing, so the change is refused and the reference must
					// be reassigned instead.
					if (this._HangFire_Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reason", DbType="NVarChar(100)")]
		public string Reason
		{
			get
			{
				return this._Reason;
			}
			set
			{
				if ((this._Reason != value))
				{
					this.SendPropertyChanging();
					this._Reason = value;
					this.SendPropertyChanged("Reason");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedAt", DbType="DateTime NOT NULL")]
		public System.DateTime CreatedAt
		{
			get
			{
				return this._CreatedAt;
			}
			set
			{
				if ((this._CreatedAt != value))
				{
					this.SendPropertyChanging();
					this._CreatedAt = value;
					this.SendPropertyChanged("CreatedAt");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HangFire_Job_HangFire_State", Storage="_HangFire_Job", ThisKey="JobId", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true)]
		public HangFire_Job HangFire_Job
		{
			get
			{
				return this._HangFire_Job.Entity;
			}
			set
			{
				HangFire_Job previousValue = this._HangFire_Job.Entity;
				// The second test lets the first assignment through even when it equals the
				// current entity, for example null on a fresh object, so the reference becomes
				// marked as assigned.
				if (((previousValue != value) 
							|| (this._HangFire_Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old job's collection is changed, so
						// during Remove this state already reports no parent.
						this._HangFire_Job.Entity = null;
						previousValue.HangFire_States.Remove(this);
					}
					this._HangFire_Job.Entity = value;
					if ((value != null))
					{
						value.HangFire_States.Add(this);
						// The key is copied at assignment time: a job with Id 42 gives JobId 42,
						// while a job not yet inserted gives whatever Id it holds at that moment.
						this._JobId = value.Id;
					}
					else
					{
						// Clearing the job this way sets JobId to 0. Because DeleteOnNull is set
						// on the association, LINQ to SQL then deletes this state row on submit.
						this._JobId = default(int);
					}
					this.SendPropertyChanged("HangFire_Job");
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
