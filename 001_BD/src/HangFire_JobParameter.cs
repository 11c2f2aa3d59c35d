/*
 * Maps the class to the HangFire.JobParameter table for LINQ to SQL and raises PropertyChanging
 * and PropertyChanged, which a DataContext uses to notice that a loaded object is being edited.
 */
using System;
using System.ComponentModel;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="HangFire.JobParameter")]
	public partial class HangFire_JobParameter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public HangFire_JobParameter()
		{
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
		/// Builds fresh args that carry the property's name on every call, unlike the shared
		/// empty-name args sent before a change.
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
